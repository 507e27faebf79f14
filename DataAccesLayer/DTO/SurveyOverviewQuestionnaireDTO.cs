/*
 * Holds survey-overview data as 407 separately named List<CaseRow> properties, grouped into 37
 * blocks of eleven: ten lists for IndicatorYearOne to IndicatorYearTen and one Total list. The
 * blocks fall into three sections: nrQuestionnairesAnswered_number,
 * nrQuestionnairesAnswered_procent, and rateOfAnsweredQuestions_procent. Each section runs through
 * pretherapeutic, after6Months, after1Year and after2Years to after10Years, and the rate section
 * also has a leading caseRecords block. There is no constructor, initializer, method or indexer,
 * so every list is null until a caller assigns it. Data goes in only through the public setters
 * and comes out through the getters, and no list is linked to another.
 */
using static OP.Data.DSPatients;
using System.Collections.Generic;

namespace OP.DataAccesLayer.DTO
{
    /// <summary>
    /// A plain property bag in which every member is an auto-property of type List&lt;CaseRow&gt;
    /// with a public get and set and no validation. Reflection with
    /// typeof(SurveyOverviewQuestionnaireDTO).GetProperties() finds 407 public instance properties,
    /// all of that one type. The years are not kept in an array or dictionary, so code that walks
    /// all of them must either name each property or look them up by their exact string names.
    /// </summary>
    public class SurveyOverviewQuestionnaireDTO
    {

        //---------------------------number_pretherapeutic------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne { set; get; }
        /// <summary>
        /// Indicator years are separate properties, not slots in a collection, so code that loops
        /// over years 1 to 10 has to map each number to a name; year 3, for example, is reachable
        /// only as the property ending in IndicatorYearThree.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive { set; get; }
        /// <summary>
        /// With no initializer or constructor, each of these lists is still null right after new
        /// SurveyOverviewQuestionnaireDTO(). Reading Count on a list that no caller has set throws
        /// NullReferenceException instead of returning 0.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen { set; get; }
        /// <summary>
        /// Total is stored, not computed from the year lists. If YearOne holds 12 rows, YearTwo
        /// holds 8 and the other years hold none, Total still holds whatever list was assigned: 20
        /// rows, fewer, more, or null.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_pretherapeutic_Total { set; get; }


        //---------------------------number_after6Months--------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_IndicatorYearOne { set; get; }
        /// <summary>
        /// This block repeats the eleven-list layout of the pretherapeutic block, and only the
        /// after6Months part of each name tells them apart. Assigning to a name with the wrong time
        /// segment still compiles and fills the other block.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_IndicatorYearFive { set; get; }
        /// <summary>
        /// The setter stores the reference it is given. If the same List&lt;CaseRow&gt; is assigned
        /// here and to another property, rows added through one name also appear under the other.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_IndicatorYearSix { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_IndicatorYearTen { set; get; }
        /// <summary>
        /// A null Total and an empty Total mean different things. Null means nothing was assigned.
        /// An empty list means a list was assigned with zero rows, and a reader can show that as 0
        /// without a null check.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Months_Total { set; get; }

        //---------------------------number_after1Year----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_IndicatorYearOne { set; get; }
        /// <summary>
        /// Every member of this block uses after1Year with a singular Year, and the procent and
        /// rate sections spell it the same way. A name built as after1Years matches no member in
        /// this type.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_IndicatorYearSix { set; get; }
        /// <summary>
        /// List&lt;T&gt; allows duplicates, so adding the same CaseRow twice to a year's list makes
        /// its Count 2. Nothing in this type removes repeats or checks whether a row also appears
        /// in another year.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// Assigning a new list to Total replaces the reference this object holds. Code that kept
        /// the old list still has it, and rows it adds afterwards no longer show here.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after1Year_Total { set; get; }

        //---------------------------number_after2Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The blocks from after2Years to after10Years step by one year, giving nine blocks of this
        /// shape in the number section after after1Year. Together with pretherapeutic, after6Months
        /// and after1Year, that makes twelve blocks in this section.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Rows stay in the order they were added because List&lt;T&gt; keeps insertion order and
        /// this class does not sort. A year-by-year listing shows rows in that order unless the
        /// reader orders them.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// As with the other Total lists, Total and the ten year lists can disagree. For example,
        /// all ten years can be empty while Total holds 5 rows, and this type accepts that.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after2Years_Total { set; get; }

        //---------------------------number_after3Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// Because every setter is public, any code holding this object can swap out a year's list
        /// at any time. A reader that copied the list reference earlier keeps seeing the old list
        /// after the swap.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// The row count is the only number this type offers for a year, for example through Count
        /// on the IndicatorYearSeven list. No separate integer field holds the number of answered
        /// questionnaires.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// Code that needs a fallback for an unassigned Total has to write it, for instance
        /// treating null as zero rows. The property itself never returns an empty list in place of
        /// null.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after3Years_Total { set; get; }

        //---------------------------number_after4Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The same pattern of One to Ten plus Total continues here. A helper that picks a list by
        /// block and year can build the name as the prefix plus after4Years plus the IndicatorYear
        /// word, and every number-section block follows that pattern.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Object initializer syntax can set any subset of these lists. Lists left out stay null,
        /// so a partly filled object can reach a reader with some years set and others not.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// Nothing prevents Total from being the same list instance as one of the year lists. If it
        /// is, a row added to that year's list also counts toward Total.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after4Years_Total { set; get; }

        //---------------------------number_after5Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// List&lt;T&gt; does not synchronize writes. If several threads fill this block's lists at
        /// the same time, the calling code has to provide the locking, because this type has none.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// The years are named with words (One, Two, Three, and so on). Sorting the property names
        /// alphabetically does not give year order: Eight, Five and Four all come before One.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// Summing the year counts, for example with LINQ Sum over the ten lists' Count, gives a
        /// number that this type does not compare with Total's Count. Keeping the two equal is up
        /// to whoever fills them.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after5Years_Total { set; get; }

        //---------------------------number_after6Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// This block has the same eleven members as the after5Years and after7Years blocks on
        /// either side. The digit inside the time segment is the only part of the name that changes
        /// between them.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Clearing a list with Clear keeps the same reference assigned, so other holders of it see
        /// it empty. Assigning a fresh list instead leaves their copy unchanged.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// A Total with 0 rows and a Total that is null both have to be handled before any division
        /// or display. Only the null case throws when Count is read.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after6Years_Total { set; get; }

        //---------------------------number_after7Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// Because the properties are public and read-write, renaming any of them breaks every
        /// caller that uses the old name. That includes code that looks members up by string, which
        /// fails only at run time.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Each year list can hold any number of rows, including none. A year with 0 rows is valid
        /// here and is distinct from a year whose list was never assigned.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// Total for after7Years has no tie to the Total lists of the neighbouring blocks. A row
        /// can appear in several blocks' Totals, because a CaseRow instance can sit in any number
        /// of lists.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after7Years_Total { set; get; }

        //---------------------------number_after8Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// Every name in this block ends in one of eleven suffixes, IndicatorYearOne to
        /// IndicatorYearTen or Total, after the after8Years segment. A name is valid only if it
        /// matches this exact form.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Filling a list with AddRange appends to whatever rows are already there. Calling it
        /// twice with the same source doubles the count; for example, 6 rows become 12.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// Because the type does no bookkeeping of its own, a reader can only find out whether this
        /// block was filled at all by checking Total and each year list for null.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after8Years_Total { set; get; }

        //---------------------------number_after9Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after9Years block follows the same layout. Code that switches on the time segment
        /// has twelve number-section cases to cover, and a missed case leaves that block's lists
        /// untouched and null.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// The getter returns the stored list itself, not a copy, so a reader that calls Add or
        /// Remove on what it got changes the data held by this object.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// Total here, like every Total, is an ordinary list. Replacing it, clearing it or leaving
        /// it null does not affect the ten year lists in the same block.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after9Years_Total { set; get; }

        //---------------------------number_after10Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// after10Years is the last time block in the number section. The procent section that
        /// follows starts again at pretherapeutic with the same twelve time segments.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// A year list may hold rows that also appear in other years of the same block, since
        /// List&lt;T&gt; does not check membership elsewhere. Counts across years can therefore
        /// overlap.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// This is the last Total of the number section. Code that walks the section in declaration
        /// order ends here before the procent blocks begin.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_number_after10Years_Total { set; get; }

        //---------------------------procent_pretherapeutic------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_IndicatorYearOne { set; get; }
        /// <summary>
        /// The procent blocks use the same List&lt;CaseRow&gt; type as the number blocks, so no
        /// percentage is stored here as a value. A ratio such as 30 rows over a base of 120, which
        /// is 25 percent, is not held anywhere in this type.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_IndicatorYearFive { set; get; }
        /// <summary>
        /// If a reader divides by a base list's Count and that list is empty, the Count of 0 throws
        /// DivideByZeroException with int operands and gives NaN or Infinity with double. The
        /// reader has to handle that case.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_IndicatorYearSix { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_IndicatorYearTen { set; get; }
        /// <summary>
        /// The procent Total holds rows just like the number Total. Any total percentage derived
        /// from it depends on which base the reader chooses, because this class does not define
        /// one.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_pretherapeutic_Total { set; get; }


        //---------------------------procent_after6Months--------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_IndicatorYearOne { set; get; }
        /// <summary>
        /// Each procent block has a number-section counterpart with the same time segment and year.
        /// For example, nrQuestionnairesAnswered_procent_after6Months_IndicatorYearTwo matches by
        /// name nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo, but nothing in the
        /// class links the two lists.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_IndicatorYearSix { set; get; }
        /// <summary>
        /// In integer arithmetic, a ratio built from Counts truncates before any scaling. For
        /// example, 7 divided by 9 gives 0, so 7 * 100 / 9 gives 77, whereas 7 / 9 * 100 gives 0.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_IndicatorYearTen { set; get; }
        /// <summary>
        /// Assigning the number-section list for after6Months Total to this property as well shares
        /// one list between both names. A row added through either name then appears in both.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Months_Total { set; get; }

        //---------------------------procent_after1Year----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_IndicatorYearOne { set; get; }
        /// <summary>
        /// This block uses the singular after1Year spelling, matching the number section. Building
        /// names from a shared segment table keeps the two sections in step.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_IndicatorYearSix { set; get; }
        /// <summary>
        /// The procent lists start out null like every other list here. A reader that computes
        /// percentages for all years has to check each of the ten year lists separately.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// This Total, like the others, can be left null while the year lists are filled. The
        /// reverse is also possible, because nothing requires the lists to be assigned in any
        /// order.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after1Year_Total { set; get; }

        //---------------------------procent_after2Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// From here to after10Years, the procent section has the same nine two-to-ten-year blocks
        /// as the number section. Both sections use the plural Years in every member name.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// A CaseRow added to both a procent list and a number list is the same object in both.
        /// Changes made to that row through one list are visible through the other.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// Rows in Total need not be the rows of the ten years combined. For example, three year
        /// lists of 4 rows each can sit beside a Total of 10 rows.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after2Years_Total { set; get; }

        //---------------------------procent_after3Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after3Years procent block repeats the layout without differences. Member names
        /// differ from the number section only in the word procent where number stands.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Since there is no indexer, a table that shows procent values for years One to Ten has to
        /// read ten properties by name for each row of the table.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// A null procent Total combined with filled year lists is accepted by the type. A report
        /// that shows Total must handle that state or assign Total itself.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after3Years_Total { set; get; }

        //---------------------------procent_after4Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// This block and the following procent blocks follow the same pattern. A name built from
        /// the prefix, the time segment and the year word matches a member in every block of this
        /// section.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Sorting a year's list, for instance with List.Sort and a comparer, changes the stored
        /// list in place. Every other holder of that list reference sees the new order.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// Each Total holds its own reference. Setting one block's Total to null does not touch any
        /// other block's Total or the year lists beside it.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after4Years_Total { set; get; }

        //---------------------------procent_after5Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// This is one of twelve procent blocks. All of them must be filled separately, because no
        /// member sets several lists at once.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Replacing a year list with a list of a different length is accepted. For example,
        /// YearSeven can go from 10 rows to 0 rows in one assignment without any check.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// Whether a reader treats this Total as a base or as a subset is decided outside this
        /// type. The property carries only rows, with no marker of which role it plays.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after5Years_Total { set; get; }

        //---------------------------procent_after6Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after6Years procent block repeats the layout. Note that after6Months and after6Years
        /// are different blocks whose names differ only in Months and Years.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Two different CaseRow objects with the same contents both count when Count is taken.
        /// List&lt;T&gt; tells them apart by the list entries, not by any key.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// A percentage from this Total and one from the number Total only line up if both were
        /// filled from matching sets of rows. This class does not check that they were.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after6Years_Total { set; get; }

        //---------------------------procent_after7Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after7Years procent lists behave exactly like the other blocks. Each starts as null
        /// and is filled only by an explicit assignment or by adding to an assigned list.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// When a list is filled from a query result, calling ToList creates a new list. Assigning
        /// that result here means later changes to the query source do not show up in this
        /// property.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// This Total sits three blocks before the end of the procent section. Code that must cover
        /// all procent Totals needs twelve names, from pretherapeutic to after10Years.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after7Years_Total { set; get; }

        //---------------------------procent_after8Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// This block uses the plural Years like every procent block, so one name pattern fits the
        /// whole section.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Removing a row from a year list does not remove it from Total or from any other list
        /// that holds the same CaseRow. Each list is changed on its own.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// The type keeps no record of when Total was assigned. A reader cannot tell a freshly
        /// filled Total from one left over from an earlier use of the same object.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after8Years_Total { set; get; }

        //---------------------------procent_after9Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// In the after9Years procent block, each member follows the prefix, time segment and year
        /// word pattern. Reusing one object for a second report keeps every list from the first run
        /// unless each one is reset.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// A year list that is empty gives a ratio numerator of 0. For example, 0 rows over a base
        /// of 50 gives 0 percent, which is different from having no base at all.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// Only the last procent block follows this Total. Code that handles the section in
        /// declaration order sees after9Years before after10Years.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after9Years_Total { set; get; }

        //---------------------------procent_after10Years----------------------------------
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// after10Years closes the procent section. The rate section that follows adds a
        /// caseRecords block before pretherapeutic and otherwise keeps the same twelve time
        /// segments.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_IndicatorYearThree { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_IndicatorYearFour { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_IndicatorYearFive { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_IndicatorYearSix { set; get; }
        /// <summary>
        /// Ten year lists and one Total per block give 132 procent lists across the twelve blocks,
        /// the same as the number section.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_IndicatorYearSeven { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_IndicatorYearEight { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_IndicatorYearNine { set; get; }
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_IndicatorYearTen { set; get; }
        /// <summary>
        /// This is the last procent Total. After it, member names switch from the
        /// nrQuestionnairesAnswered prefix to the rateOfAnsweredQuestions prefix.
        /// </summary>
        public List<CaseRow> nrQuestionnairesAnswered_procent_after10Years_Total { set; get; }



        //---------------------------rateOfAnsweredQuestions_procent_caseRecords------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_IndicatorYearOne { set; get; }
        /// <summary>
        /// The caseRecords block exists only in the rate section, which therefore has 13 blocks to
        /// the 12 blocks of the other two sections. Its lists follow the same One to Ten plus Total
        /// layout.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_IndicatorYearThree { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_IndicatorYearSix { set; get; }
        /// <summary>
        /// Like the procent lists, the rate lists hold rows rather than a rate value. Any rate
        /// shown to a user has to be worked out from these rows outside this type.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_IndicatorYearTen { set; get; }
        /// <summary>
        /// The caseRecords Total is independent of the pretherapeutic Total that follows. The type
        /// does not require one to contain the other.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_caseRecords_Total { set; get; }


        //---------------------------rateOfAnsweredQuestions_procent_pretherapeutic------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_IndicatorYearOne { set; get; }
        /// <summary>
        /// This pretherapeutic block uses the rateOfAnsweredQuestions_procent prefix. Its names
        /// differ from the procent-section block of the same time by that prefix alone.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_IndicatorYearThree { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_IndicatorYearSix { set; get; }
        /// <summary>
        /// A rate built from Counts is sensitive to duplicates. For example, if one row appears
        /// twice in a list of 10, the rate uses 10 where 9 distinct rows are meant, unless the
        /// reader removes repeats.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_IndicatorYearTen { set; get; }
        /// <summary>
        /// As elsewhere, this Total may be null while the year lists hold rows. Readers need a null
        /// check before using Count.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_pretherapeutic_Total { set; get; }


        //---------------------------rateOfAnsweredQuestions_procent_after6Months--------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after6Months rate block has the same eleven members as the other rate blocks. Only
        /// the time segment separates it from after6Years further down.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_IndicatorYearThree { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_IndicatorYearSix { set; get; }
        /// <summary>
        /// Because each year list is a separate reference, one year can be shared with a list held
        /// elsewhere while the next year is a fresh list. The type treats both cases alike.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_IndicatorYearTen { set; get; }
        /// <summary>
        /// This Total accepts any list, including one that is also assigned to a year in this
        /// block. In that case the year's rows and Total's rows are the same entries.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Months_Total { set; get; }

        //---------------------------rateOfAnsweredQuestions_procent_after1Year----------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_IndicatorYearOne { set; get; }
        /// <summary>
        /// This rate block uses the singular after1Year spelling, as do the matching blocks in the
        /// number and procent sections.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_IndicatorYearThree { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_IndicatorYearSix { set; get; }
        /// <summary>
        /// Assigning null to a year list is allowed by the setter. Afterwards, reading Count on
        /// that property throws, just as it does for a list never assigned.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// Like all the Totals, this one is assigned only by callers. Clearing the year lists
        /// leaves it unchanged.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after1Year_Total { set; get; }

        //---------------------------rateOfAnsweredQuestions_procent_after2Years----------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// In this block only IndicatorYearOne to IndicatorYearThree and Total use after2Years. The
        /// lists for years Four to Ten are declared with after2Year, so a name built as
        /// rateOfAnsweredQuestions_procent_after2Years_IndicatorYearFour matches no member, and a
        /// reflection lookup by that string finds nothing.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Years_IndicatorYearThree { set; get; }
        /// <summary>
        /// The after2Year spelling runs from this member through IndicatorYearTen. Code that refers
        /// to these lists must use exactly these names.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Year_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Year_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Year_IndicatorYearSix { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Year_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Year_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// Total returns to the after2Years spelling. Code that builds names must use after2Years
        /// for Total and for years One to Three, and after2Year for years Four to Ten.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after2Years_Total { set; get; }

        //---------------------------rateOfAnsweredQuestions_procent_after3Years----------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after3Years rate block has the same split in spelling as the block above: the plural
        /// form for years One to Three and Total.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Years_IndicatorYearThree { set; get; }
        /// <summary>
        /// Years Four to Ten in this block are declared with after3Year. A name built from the
        /// plural form for these years does not resolve here.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Year_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Year_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Year_IndicatorYearSix { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Year_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Year_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// This Total is spelled after3Years. A lookup table of names should list each member
        /// exactly as declared, not derive them from one pattern.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after3Years_Total { set; get; }

        //---------------------------rateOfAnsweredQuestions_procent_after4Years----------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after4Years rate block uses the plural form only for years One to Three and Total.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Years_IndicatorYearThree { set; get; }
        /// <summary>
        /// After the first three years, the members switch to after4Year without the s. A switch
        /// statement that uses nameof on these members gets the exact spelling from the compiler.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Year_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Year_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Year_IndicatorYearSix { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Year_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Year_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// This Total is back on the plural spelling, after4Years, like the Totals of every other
        /// rate block.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after4Years_Total { set; get; }

        //---------------------------rateOfAnsweredQuestions_procent_after5Years----------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after5Years rate block keeps the same split. Only the first three year lists and
        /// Total carry the plural segment.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Years_IndicatorYearThree { set; get; }
        /// <summary>
        /// The lists for years Four to Ten use after5Year. String-based access, such as data
        /// binding by property name, needs this exact form.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Year_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Year_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Year_IndicatorYearSix { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Year_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Year_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// The after5Years Total pairs with the singular-form year lists above it. The type makes
        /// no link between them beyond their position in the code.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after5Years_Total { set; get; }

        //---------------------------rateOfAnsweredQuestions_procent_after6Years----------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// In the after6Years rate block, years One to Three and Total use after6Years. This block
        /// is separate from the after6Months block despite the similar segment.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Years_IndicatorYearThree { set; get; }
        /// <summary>
        /// From IndicatorYearFour to IndicatorYearTen the segment reads after6Year. A name such as
        /// rateOfAnsweredQuestions_procent_after6Year_IndicatorYearFive is the one that exists.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Year_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Year_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Year_IndicatorYearSix { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Year_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Year_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// As in the other rate blocks, Total here uses the plural segment and is assigned
        /// independently of the year lists.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after6Years_Total { set; get; }

        //---------------------------rateOfAnsweredQuestions_procent_after7Years----------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after7Years rate block starts with three year lists and ends with Total, all in the
        /// plural form.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Years_IndicatorYearThree { set; get; }
        /// <summary>
        /// The singular after7Year form covers years Four to Ten. Any code that generates these
        /// names has to reproduce this exact split.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Year_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Year_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Year_IndicatorYearSix { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Year_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Year_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// Every rate Total, including this one, ends in Years_Total. Code that locates the
        /// thirteen rate Totals by suffix can rely on that ending.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after7Years_Total { set; get; }

        //---------------------------rateOfAnsweredQuestions_procent_after8Years----------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after8Years rate block follows the same spelling split as the blocks from
        /// after2Years onward.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Years_IndicatorYearThree { set; get; }
        /// <summary>
        /// The singular after8Year appears in seven members, IndicatorYearFour to IndicatorYearTen.
        /// A count of 7 mismatched lookups is what a plural-only name pattern produces for each
        /// such block.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Year_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Year_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Year_IndicatorYearSix { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Year_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Year_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// This Total holds rows like every other list. Its rate has to be derived by the reader,
        /// with a check for an empty base list.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after8Years_Total { set; get; }

        //---------------------------rateOfAnsweredQuestions_procent_after9Years----------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// The after9Years rate block keeps the same layout and spelling split as the blocks before
        /// it.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Years_IndicatorYearThree { set; get; }
        /// <summary>
        /// Years Four to Ten are declared with after9Year. Reflection code that pairs these with
        /// the plural-named Total has to strip or add the s deliberately.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Year_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Year_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Year_IndicatorYearSix { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Year_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Year_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// This Total comes just before the final rate block, after10Years.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after9Years_Total { set; get; }

        //---------------------------rateOfAnsweredQuestions_procent_after10Years----------------------------------
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Years_IndicatorYearOne { set; get; }
        /// <summary>
        /// after10Years is the last block of the type, and its first three year lists use the
        /// plural segment.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Years_IndicatorYearTwo { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Years_IndicatorYearThree { set; get; }
        /// <summary>
        /// The singular after10Year form covers years Four to Ten here, just as it does in each
        /// rate block from after2Years on. That gives 63 such members in all (nine blocks of
        /// seven).
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Year_IndicatorYearFour { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Year_IndicatorYearFive { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Year_IndicatorYearSix { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Year_IndicatorYearSeven { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Year_IndicatorYearEight { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Year_IndicatorYearNine { set; get; }
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Year_IndicatorYearTen { set; get; }
        /// <summary>
        /// This is the last member of the type. Like every other list here, it stays null until a
        /// caller assigns it, and nothing keeps it consistent with its ten year lists.
        /// </summary>
        public List<CaseRow> rateOfAnsweredQuestions_procent_after10Years_Total { set; get; }
    }
}
