/*
 * Carries case rows sorted into a fixed grid of lists, one list for each combination of category,
 * measure and time point, so that one object can hold a whole table of case selections. The class
 * has no behaviour: every member is an auto-implemented property with a public getter and setter,
 * and nothing links one list to another. The properties form two blocks of 104 each, first the
 * "number" block and then the "procent" block. Each block has the same eight categories over the
 * same thirteen periods. The code that uses the class fills the lists it needs and reads them
 * back, and the class sets no order of calls.
 */
using System.Collections.Generic;
using OP.Data;
using log4net;
using OP.DataAccesLayer;
using OP.DataAccesLayer.DTO;
using OP.CustomResources;
using OP.Util;
using CaseRow = OP.Data.DSPatients.CaseRow;

namespace OP.DataAccesLayer.DTO
{
    /// <summary>
    /// There is no constructor and no property initializer, so a new instance has every list set to
    /// null. A reader must either check for null or rely on the code that built the instance to
    /// have assigned that list first. The class names no base type and does not override equality,
    /// so two instances are equal only when they are the same object, even if their lists hold the
    /// same rows.
    /// </summary>
    public class QuestionnaireYearDTO
    {


        /// <summary>
        /// Each category runs through the same thirteen periods in this order: pretherapeutic,
        /// 6Months, 1Year, 2Years through 10Years, then total. Keeping that order in every group
        /// keeps the grid regular. Adding a period means adding one property to each of the sixteen
        /// category-and-measure groups, or the grid becomes uneven.
        /// </summary>
        public List<CaseRow> totalCases_number_pretherapeutic { get; set; }
        public List<CaseRow> totalCases_number_6Months { get; set; }
        public List<CaseRow> totalCases_number_1Year { get; set; }
        public List<CaseRow> totalCases_number_2Years { get; set; }
        public List<CaseRow> totalCases_number_3Years { get; set; }
        public List<CaseRow> totalCases_number_4Years { get; set; }
        public List<CaseRow> totalCases_number_5Years { get; set; }
        public List<CaseRow> totalCases_number_6Years { get; set; }
        public List<CaseRow> totalCases_number_7Years { get; set; }
        public List<CaseRow> totalCases_number_8Years { get; set; }
        public List<CaseRow> totalCases_number_9Years { get; set; }
        public List<CaseRow> totalCases_number_10Years { get; set; }
        /// <summary>
        /// The total list is an ordinary property like the per-period ones. Nothing here builds it
        /// from the per-period lists or checks it against them, so it can disagree with them if the
        /// code that fills them puts in different rows.
        /// </summary>
        public List<CaseRow> totalCases_number_total { get; set; }

        /// <summary>
        /// Setting a property stores a reference to the list, not a copy. If one List instance is
        /// assigned to two properties, a row added through one also shows through the other.
        /// </summary>
        public List<CaseRow> casesWithRecurrence_number_pretherapeutic { get; set; }
        public List<CaseRow> casesWithRecurrence_number_6Months { get; set; }
        public List<CaseRow> casesWithRecurrence_number_1Year { get; set; }
        public List<CaseRow> casesWithRecurrence_number_2Years { get; set; }
        public List<CaseRow> casesWithRecurrence_number_3Years { get; set; }
        public List<CaseRow> casesWithRecurrence_number_4Years { get; set; }
        public List<CaseRow> casesWithRecurrence_number_5Years { get; set; }
        public List<CaseRow> casesWithRecurrence_number_6Years { get; set; }
        public List<CaseRow> casesWithRecurrence_number_7Years { get; set; }
        public List<CaseRow> casesWithRecurrence_number_8Years { get; set; }
        public List<CaseRow> casesWithRecurrence_number_9Years { get; set; }
        public List<CaseRow> casesWithRecurrence_number_10Years { get; set; }
        public List<CaseRow> casesWithRecurrence_number_total { get; set; }

        /// <summary>
        /// The category spelled casesWithMetastatis uses this spelling in all twenty-six properties
        /// that contain it, across both blocks. Any search or rename must match it exactly.
        /// </summary>
        public List<CaseRow> casesWithMetastatis_number_pretherapeutic { get; set; }
        public List<CaseRow> casesWithMetastatis_number_6Months { get; set; }
        public List<CaseRow> casesWithMetastatis_number_1Year { get; set; }
        public List<CaseRow> casesWithMetastatis_number_2Years { get; set; }
        public List<CaseRow> casesWithMetastatis_number_3Years { get; set; }
        public List<CaseRow> casesWithMetastatis_number_4Years { get; set; }
        public List<CaseRow> casesWithMetastatis_number_5Years { get; set; }
        public List<CaseRow> casesWithMetastatis_number_6Years { get; set; }
        public List<CaseRow> casesWithMetastatis_number_7Years { get; set; }
        public List<CaseRow> casesWithMetastatis_number_8Years { get; set; }
        public List<CaseRow> casesWithMetastatis_number_9Years { get; set; }
        public List<CaseRow> casesWithMetastatis_number_10Years { get; set; }
        public List<CaseRow> casesWithMetastatis_number_total { get; set; }

        /// <summary>
        /// A List&lt;CaseRow&gt; keeps insertion order and accepts duplicate and null entries. If
        /// one case row is added twice, Count reports 2 for it. Code that treats Count as a number
        /// of distinct cases therefore depends on the filling code leaving out repeats.
        /// </summary>
        public List<CaseRow> deceasedCases_number_pretherapeutic { get; set; }
        public List<CaseRow> deceasedCases_number_6Months { get; set; }
        public List<CaseRow> deceasedCases_number_1Year { get; set; }
        public List<CaseRow> deceasedCases_number_2Years { get; set; }
        public List<CaseRow> deceasedCases_number_3Years { get; set; }
        public List<CaseRow> deceasedCases_number_4Years { get; set; }
        public List<CaseRow> deceasedCases_number_5Years { get; set; }
        public List<CaseRow> deceasedCases_number_6Years { get; set; }
        public List<CaseRow> deceasedCases_number_7Years { get; set; }
        public List<CaseRow> deceasedCases_number_8Years { get; set; }
        public List<CaseRow> deceasedCases_number_9Years { get; set; }
        public List<CaseRow> deceasedCases_number_10Years { get; set; }
        public List<CaseRow> deceasedCases_number_total { get; set; }

        /// <summary>
        /// interviewCollective has the same shape as every other group. The class does not limit
        /// which rows may go into it, and it does not require those rows to appear in any other
        /// list.
        /// </summary>
        public List<CaseRow> interviewCollective_number_pretherapeutic { get; set; }
        public List<CaseRow> interviewCollective_number_6Months { get; set; }
        public List<CaseRow> interviewCollective_number_1Year { get; set; }
        public List<CaseRow> interviewCollective_number_2Years { get; set; }
        public List<CaseRow> interviewCollective_number_3Years { get; set; }
        public List<CaseRow> interviewCollective_number_4Years { get; set; }
        public List<CaseRow> interviewCollective_number_5Years { get; set; }
        public List<CaseRow> interviewCollective_number_6Years { get; set; }
        public List<CaseRow> interviewCollective_number_7Years { get; set; }
        public List<CaseRow> interviewCollective_number_8Years { get; set; }
        public List<CaseRow> interviewCollective_number_9Years { get; set; }
        public List<CaseRow> interviewCollective_number_10Years { get; set; }
        public List<CaseRow> interviewCollective_number_total { get; set; }

        /// <summary>
        /// usableQuestionnaires and the unusableQuestionnaires group below it are independent
        /// lists. Nothing here makes them disjoint or makes them add up to another group for the
        /// same period. For example, both could hold the same row for 1Year, and their counts need
        /// not match interviewCollective_number_1Year.
        /// </summary>
        public List<CaseRow> usableQuestionnaires_number_pretherapeutic { get; set; }
        public List<CaseRow> usableQuestionnaires_number_6Months { get; set; }
        public List<CaseRow> usableQuestionnaires_number_1Year { get; set; }
        public List<CaseRow> usableQuestionnaires_number_2Years { get; set; }
        public List<CaseRow> usableQuestionnaires_number_3Years { get; set; }
        public List<CaseRow> usableQuestionnaires_number_4Years { get; set; }
        public List<CaseRow> usableQuestionnaires_number_5Years { get; set; }
        public List<CaseRow> usableQuestionnaires_number_6Years { get; set; }
        public List<CaseRow> usableQuestionnaires_number_7Years { get; set; }
        public List<CaseRow> usableQuestionnaires_number_8Years { get; set; }
        public List<CaseRow> usableQuestionnaires_number_9Years { get; set; }
        public List<CaseRow> usableQuestionnaires_number_10Years { get; set; }
        public List<CaseRow> usableQuestionnaires_number_total { get; set; }

        /// <summary>
        /// Every setter is public, so anyone holding the object can replace a list outright,
        /// including with null. Later readers see that replacement, not the list that was there
        /// before.
        /// </summary>
        public List<CaseRow> unusableQuestionnaires_number_pretherapeutic { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_6Months { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_1Year { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_2Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_3Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_4Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_5Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_6Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_7Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_8Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_9Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_10Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_number_total { get; set; }

        /// <summary>
        /// noReturn is the last category of the number block. Like the others, it has its own
        /// pretherapeutic, period and total lists, with no link to the remaining categories for the
        /// same period.
        /// </summary>
        public List<CaseRow> noReturn_number_pretherapeutic { get; set; }
        public List<CaseRow> noReturn_number_6Months { get; set; }
        public List<CaseRow> noReturn_number_1Year { get; set; }
        public List<CaseRow> noReturn_number_2Years { get; set; }
        public List<CaseRow> noReturn_number_3Years { get; set; }
        public List<CaseRow> noReturn_number_4Years { get; set; }
        public List<CaseRow> noReturn_number_5Years { get; set; }
        public List<CaseRow> noReturn_number_6Years { get; set; }
        public List<CaseRow> noReturn_number_7Years { get; set; }
        public List<CaseRow> noReturn_number_8Years { get; set; }
        public List<CaseRow> noReturn_number_9Years { get; set; }
        public List<CaseRow> noReturn_number_10Years { get; set; }
        public List<CaseRow> noReturn_number_total { get; set; }



        /// <summary>
        /// The procent block repeats the number block's eight categories and thirteen periods
        /// exactly. Its element type is still List&lt;CaseRow&gt;, so the class stores no
        /// percentage value at all. If a ratio is wanted, it has to be worked out from list sizes:
        /// for example, 3 rows in one list against 12 rows in another gives 25.
        /// </summary>
        public List<CaseRow> totalCases_procent_pretherapeutic { get; set; }
        public List<CaseRow> totalCases_procent_6Months { get; set; }
        public List<CaseRow> totalCases_procent_1Year { get; set; }
        public List<CaseRow> totalCases_procent_2Years { get; set; }
        public List<CaseRow> totalCases_procent_3Years { get; set; }
        public List<CaseRow> totalCases_procent_4Years { get; set; }
        public List<CaseRow> totalCases_procent_5Years { get; set; }
        public List<CaseRow> totalCases_procent_6Years { get; set; }
        public List<CaseRow> totalCases_procent_7Years { get; set; }
        public List<CaseRow> totalCases_procent_8Years { get; set; }
        public List<CaseRow> totalCases_procent_9Years { get; set; }
        public List<CaseRow> totalCases_procent_10Years { get; set; }
        /// <summary>
        /// Each procent property is separate from the number property with the same category and
        /// period. Assigning one leaves the other unchanged, and the two may point to the same list
        /// or to unrelated ones.
        /// </summary>
        public List<CaseRow> totalCases_procent_total { get; set; }

        /// <summary>
        /// The recurrence lists in this block are typed exactly like those in the number block.
        /// Moving a list from one property to its counterpart in the other block therefore compiles
        /// without complaint, and only the property name tells the two apart.
        /// </summary>
        public List<CaseRow> casesWithRecurrence_procent_pretherapeutic { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_6Months { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_1Year { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_2Years { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_3Years { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_4Years { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_5Years { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_6Years { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_7Years { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_8Years { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_9Years { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_10Years { get; set; }
        public List<CaseRow> casesWithRecurrence_procent_total { get; set; }

        public List<CaseRow> casesWithMetastatis_procent_pretherapeutic { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_6Months { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_1Year { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_2Years { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_3Years { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_4Years { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_5Years { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_6Years { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_7Years { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_8Years { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_9Years { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_10Years { get; set; }
        public List<CaseRow> casesWithMetastatis_procent_total { get; set; }

        /// <summary>
        /// The deceasedCases procent lists follow the same thirteen-period layout. A consumer that
        /// indexes periods by position, for example treating 1Year as the third entry, gets the
        /// same position here as in every other group.
        /// </summary>
        public List<CaseRow> deceasedCases_procent_pretherapeutic { get; set; }
        public List<CaseRow> deceasedCases_procent_6Months { get; set; }
        public List<CaseRow> deceasedCases_procent_1Year { get; set; }
        public List<CaseRow> deceasedCases_procent_2Years { get; set; }
        public List<CaseRow> deceasedCases_procent_3Years { get; set; }
        public List<CaseRow> deceasedCases_procent_4Years { get; set; }
        public List<CaseRow> deceasedCases_procent_5Years { get; set; }
        public List<CaseRow> deceasedCases_procent_6Years { get; set; }
        public List<CaseRow> deceasedCases_procent_7Years { get; set; }
        public List<CaseRow> deceasedCases_procent_8Years { get; set; }
        public List<CaseRow> deceasedCases_procent_9Years { get; set; }
        public List<CaseRow> deceasedCases_procent_10Years { get; set; }
        public List<CaseRow> deceasedCases_procent_total { get; set; }

        public List<CaseRow> interviewCollective_procent_pretherapeutic { get; set; }
        public List<CaseRow> interviewCollective_procent_6Months { get; set; }
        public List<CaseRow> interviewCollective_procent_1Year { get; set; }
        public List<CaseRow> interviewCollective_procent_2Years { get; set; }
        public List<CaseRow> interviewCollective_procent_3Years { get; set; }
        public List<CaseRow> interviewCollective_procent_4Years { get; set; }
        public List<CaseRow> interviewCollective_procent_5Years { get; set; }
        public List<CaseRow> interviewCollective_procent_6Years { get; set; }
        public List<CaseRow> interviewCollective_procent_7Years { get; set; }
        public List<CaseRow> interviewCollective_procent_8Years { get; set; }
        public List<CaseRow> interviewCollective_procent_9Years { get; set; }
        public List<CaseRow> interviewCollective_procent_10Years { get; set; }
        public List<CaseRow> interviewCollective_procent_total { get; set; }

        /// <summary>
        /// As in the number block, the usable and unusable questionnaire groups here are not
        /// checked against each other or against interviewCollective. Any agreement among their
        /// counts depends entirely on how they were filled.
        /// </summary>
        public List<CaseRow> usableQuestionnaires_procent_pretherapeutic { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_6Months { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_1Year { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_2Years { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_3Years { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_4Years { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_5Years { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_6Years { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_7Years { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_8Years { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_9Years { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_10Years { get; set; }
        public List<CaseRow> usableQuestionnaires_procent_total { get; set; }

        public List<CaseRow> unusableQuestionnaires_procent_pretherapeutic { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_6Months { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_1Year { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_2Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_3Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_4Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_5Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_6Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_7Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_8Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_9Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_10Years { get; set; }
        public List<CaseRow> unusableQuestionnaires_procent_total { get; set; }

        /// <summary>
        /// noReturn closes the procent block with the same thirteen properties as every other
        /// group. Adding a category means adding thirteen properties here and another thirteen in
        /// the number block to keep both blocks matching.
        /// </summary>
        public List<CaseRow> noReturn_procent_pretherapeutic { get; set; }
        public List<CaseRow> noReturn_procent_6Months { get; set; }
        public List<CaseRow> noReturn_procent_1Year { get; set; }
        public List<CaseRow> noReturn_procent_2Years { get; set; }
        public List<CaseRow> noReturn_procent_3Years { get; set; }
        public List<CaseRow> noReturn_procent_4Years { get; set; }
        public List<CaseRow> noReturn_procent_5Years { get; set; }
        public List<CaseRow> noReturn_procent_6Years { get; set; }
        public List<CaseRow> noReturn_procent_7Years { get; set; }
        public List<CaseRow> noReturn_procent_8Years { get; set; }
        public List<CaseRow> noReturn_procent_9Years { get; set; }
        public List<CaseRow> noReturn_procent_10Years { get; set; }
        /// <summary>
        /// This last property completes the set of 208. The class declares no other members, so
        /// code that walks its public instance properties, for example through reflection, finds
        /// exactly these 208, all of type List&lt;CaseRow&gt;.
        /// </summary>
        public List<CaseRow> noReturn_procent_total { get; set; }


    }
}
