/*
 * Two plain data holders for report figures, with no logic beyond property accessors and one
 * constructor. KeyDataTrueNthDTO pairs a numerator list and a denominator list of CaseRow for each
 * of 95 indicators. RiskClasificationDTO lays out a grid of thirty RiskScoresDTO cells: five risk
 * groups plus a Total row, set against four age bands plus a total column. The two classes share
 * no state and neither refers to the other. The using static directive puts the nested types of
 * DSPatients in scope, so names from it can appear here without a prefix.
 */
using static OP.Data.DSPatients;
using System.Collections.Generic;

namespace OP.DataAccesLayer.DTO.TrueNTH
{
    /// <summary>
    /// Case rows counted for each quality indicator, one numerator list and one denominator list
    /// per indicator. A rate is the numerator count over the denominator count: for example 12
    /// numerator rows against 48 denominator rows gives 25 percent. Nothing here creates the lists,
    /// so each property stays null until a caller assigns it, and readers must treat null apart
    /// from an empty list. An empty denominator leaves the rate undefined, so a division by its
    /// count has to be guarded.
    /// </summary>
    public class KeyDataTrueNthDTO
    {
        /// <summary>
        /// Each numerator and denominator pair shares its indicator number in the name, so adding
        /// an indicator means adding both properties together.
        /// </summary>
        public List<CaseRow> Indicator23Numerator { get; set; }
        /// <summary>
        /// The two halves of a pair are linked only by name, and the type sets no rule between
        /// them. One list can be assigned while the other stays null, so a reader that touches both
        /// must check each one separately.
        /// </summary>
        public List<CaseRow> Indicator23Denominator { get; set; }
        public List<CaseRow> Indicator24Numerator { get; set; }
        /// <summary>
        /// If one list instance is assigned to two properties, whether a numerator and a
        /// denominator or two different indicators, both names point to the same object. A later
        /// Add through either name then shows up in both counts.
        /// </summary>
        public List<CaseRow> Indicator24Denominator { get; set; }
        public List<CaseRow> Indicator25Numerator { get; set; }
        public List<CaseRow> Indicator25Denominator { get; set; }
        public List<CaseRow> Indicator26Numerator { get; set; }
        public List<CaseRow> Indicator26Denominator { get; set; }
        public List<CaseRow> Indicator27Numerator { get; set; }
        public List<CaseRow> Indicator27Denominator { get; set; }
        public List<CaseRow> Indicator28Numerator { get; set; }
        public List<CaseRow> Indicator28Denominator { get; set; }
        public List<CaseRow> Indicator29Numerator { get; set; }
        public List<CaseRow> Indicator29Denominator { get; set; }
        public List<CaseRow> Indicator30Numerator { get; set; }
        public List<CaseRow> Indicator30Denominator { get; set; }
        public List<CaseRow> Indicator31Numerator { get; set; }
        public List<CaseRow> Indicator31Denominator { get; set; }
        public List<CaseRow> Indicator32Numerator { get; set; }
        /// <summary>
        /// The first run, 23 through 40, holds eighteen indicators with plain two-digit numbers,
        /// which makes thirty-six properties.
        /// </summary>
        public List<CaseRow> Indicator32Denominator { get; set; }
        public List<CaseRow> Indicator33Numerator { get; set; }
        public List<CaseRow> Indicator33Denominator { get; set; }
        public List<CaseRow> Indicator34Numerator { get; set; }
        public List<CaseRow> Indicator34Denominator { get; set; }
        public List<CaseRow> Indicator35Numerator { get; set; }
        public List<CaseRow> Indicator35Denominator { get; set; }
        public List<CaseRow> Indicator36Numerator { get; set; }
        public List<CaseRow> Indicator36Denominator { get; set; }
        public List<CaseRow> Indicator37Numerator { get; set; }
        public List<CaseRow> Indicator37Denominator { get; set; }
        public List<CaseRow> Indicator38Numerator { get; set; }
        public List<CaseRow> Indicator38Denominator { get; set; }
        public List<CaseRow> Indicator39Numerator { get; set; }
        public List<CaseRow> Indicator39Denominator { get; set; }
        public List<CaseRow> Indicator40Numerator { get; set; }
        /// <summary>
        /// Indicator 40 closes the two-digit run. No Indicator41 pair exists, because the numbers
        /// that follow are series codes with an entry index rather than a continuation of 23 to 40.
        /// </summary>
        public List<CaseRow> Indicator40Denominator { get; set; }
        /// <summary>
        /// From here the numbers run as one digit group followed by a running index, so 411 through
        /// 4111 form one series of eleven, with 4110 and 4111 as its tenth and eleventh entries.
        /// </summary>
        public List<CaseRow> Indicator411Numerator { get; set; }
        /// <summary>
        /// Sorted by name as text, the 41 series loses this order. Comparing Indicator4110Numerator
        /// with Indicator411Numerator, the first difference is the character 0 against N, and
        /// digits sort before letters, so 4110 and 4111 come out ahead of 411. Anything that orders
        /// these properties by name needs a numeric key instead.
        /// </summary>
        public List<CaseRow> Indicator411Denominator { get; set; }
        public List<CaseRow> Indicator412Numerator { get; set; }
        public List<CaseRow> Indicator412Denominator { get; set; }
        public List<CaseRow> Indicator413Numerator { get; set; }
        public List<CaseRow> Indicator413Denominator { get; set; }
        public List<CaseRow> Indicator414Numerator { get; set; }
        public List<CaseRow> Indicator414Denominator { get; set; }
        public List<CaseRow> Indicator415Numerator { get; set; }
        public List<CaseRow> Indicator415Denominator { get; set; }
        public List<CaseRow> Indicator416Numerator { get; set; }
        public List<CaseRow> Indicator416Denominator { get; set; }
        public List<CaseRow> Indicator417Numerator { get; set; }
        public List<CaseRow> Indicator417Denominator { get; set; }
        public List<CaseRow> Indicator418Numerator { get; set; }
        public List<CaseRow> Indicator418Denominator { get; set; }
        public List<CaseRow> Indicator419Numerator { get; set; }
        public List<CaseRow> Indicator419Denominator { get; set; }
        /// <summary>
        /// 4110 is read as series 41, entry 10, not as series 411, entry 0. The name alone cannot
        /// tell these apart, so only its place after 419 fixes its meaning.
        /// </summary>
        public List<CaseRow> Indicator4110Numerator { get; set; }
        public List<CaseRow> Indicator4110Denominator { get; set; }
        /// <summary>
        /// With eleven entries per series, the entry number needs two digits at the end, so the
        /// name grows by one digit from 419 to 4110. Code that cuts a series number out of a
        /// property name by fixed length gets these last two entries wrong.
        /// </summary>
        public List<CaseRow> Indicator4111Numerator { get; set; }
        public List<CaseRow> Indicator4111Denominator { get; set; }
        /// <summary>
        /// The 42 series repeats the same eleven-entry layout, ending at 4211.
        /// </summary>
        public List<CaseRow> Indicator421Numerator { get; set; }
        /// <summary>
        /// Nothing forces the series to stay the same length. Adding a twelfth entry to one series
        /// leaves the others at eleven unless each is extended by hand.
        /// </summary>
        public List<CaseRow> Indicator421Denominator { get; set; }
        public List<CaseRow> Indicator422Numerator { get; set; }
        public List<CaseRow> Indicator422Denominator { get; set; }
        public List<CaseRow> Indicator423Numerator { get; set; }
        public List<CaseRow> Indicator423Denominator { get; set; }
        public List<CaseRow> Indicator424Numerator { get; set; }
        public List<CaseRow> Indicator424Denominator { get; set; }
        public List<CaseRow> Indicator425Numerator { get; set; }
        public List<CaseRow> Indicator425Denominator { get; set; }
        public List<CaseRow> Indicator426Numerator { get; set; }
        public List<CaseRow> Indicator426Denominator { get; set; }
        public List<CaseRow> Indicator427Numerator { get; set; }
        public List<CaseRow> Indicator427Denominator { get; set; }
        public List<CaseRow> Indicator428Numerator { get; set; }
        public List<CaseRow> Indicator428Denominator { get; set; }
        public List<CaseRow> Indicator429Numerator { get; set; }
        public List<CaseRow> Indicator429Denominator { get; set; }
        /// <summary>
        /// The name-sorting effect of the 41 series repeats here: by text, Indicator4210 and
        /// Indicator4211 sort before Indicator421.
        /// </summary>
        public List<CaseRow> Indicator4210Numerator { get; set; }
        public List<CaseRow> Indicator4210Denominator { get; set; }
        public List<CaseRow> Indicator4211Numerator { get; set; }
        public List<CaseRow> Indicator4211Denominator { get; set; }
        /// <summary>
        /// The 43 series repeats the same eleven-entry layout, ending at 4311.
        /// </summary>
        public List<CaseRow> Indicator431Numerator { get; set; }
        /// <summary>
        /// Each series adds twenty-two properties, eleven numerators and eleven denominators, in
        /// strict alternation. Keeping that alternation makes a missing half of a pair easy to
        /// spot.
        /// </summary>
        public List<CaseRow> Indicator431Denominator { get; set; }
        public List<CaseRow> Indicator432Numerator { get; set; }
        public List<CaseRow> Indicator432Denominator { get; set; }
        public List<CaseRow> Indicator433Numerator { get; set; }
        public List<CaseRow> Indicator433Denominator { get; set; }
        public List<CaseRow> Indicator434Numerator { get; set; }
        public List<CaseRow> Indicator434Denominator { get; set; }
        public List<CaseRow> Indicator435Numerator { get; set; }
        public List<CaseRow> Indicator435Denominator { get; set; }
        public List<CaseRow> Indicator436Numerator { get; set; }
        public List<CaseRow> Indicator436Denominator { get; set; }
        public List<CaseRow> Indicator437Numerator { get; set; }
        public List<CaseRow> Indicator437Denominator { get; set; }
        public List<CaseRow> Indicator438Numerator { get; set; }
        public List<CaseRow> Indicator438Denominator { get; set; }
        public List<CaseRow> Indicator439Numerator { get; set; }
        public List<CaseRow> Indicator439Denominator { get; set; }
        public List<CaseRow> Indicator4310Numerator { get; set; }
        public List<CaseRow> Indicator4310Denominator { get; set; }
        public List<CaseRow> Indicator4311Numerator { get; set; }
        public List<CaseRow> Indicator4311Denominator { get; set; }
        /// <summary>
        /// The 44 series repeats the same eleven-entry layout, ending at 4411.
        /// </summary>
        public List<CaseRow> Indicator441Numerator { get; set; }
        public List<CaseRow> Indicator441Denominator { get; set; }
        public List<CaseRow> Indicator442Numerator { get; set; }
        public List<CaseRow> Indicator442Denominator { get; set; }
        public List<CaseRow> Indicator443Numerator { get; set; }
        public List<CaseRow> Indicator443Denominator { get; set; }
        public List<CaseRow> Indicator444Numerator { get; set; }
        public List<CaseRow> Indicator444Denominator { get; set; }
        public List<CaseRow> Indicator445Numerator { get; set; }
        public List<CaseRow> Indicator445Denominator { get; set; }
        public List<CaseRow> Indicator446Numerator { get; set; }
        public List<CaseRow> Indicator446Denominator { get; set; }
        public List<CaseRow> Indicator447Numerator { get; set; }
        public List<CaseRow> Indicator447Denominator { get; set; }
        public List<CaseRow> Indicator448Numerator { get; set; }
        public List<CaseRow> Indicator448Denominator { get; set; }
        public List<CaseRow> Indicator449Numerator { get; set; }
        public List<CaseRow> Indicator449Denominator { get; set; }
        public List<CaseRow> Indicator4410Numerator { get; set; }
        public List<CaseRow> Indicator4410Denominator { get; set; }
        public List<CaseRow> Indicator4411Numerator { get; set; }
        /// <summary>
        /// The 44 series is the last block with three- and four-digit names. The next block moves
        /// to four- and five-digit names.
        /// </summary>
        public List<CaseRow> Indicator4411Denominator { get; set; }
        /// <summary>
        /// The 451 series follows the same pattern one level deeper, so 4511 through 45111 hold
        /// eleven entries.
        /// </summary>
        public List<CaseRow> Indicator4511Numerator { get; set; }
        /// <summary>
        /// A plain 45 series in the style of 41 to 44 would need Indicator4511Numerator for its
        /// eleventh entry. That name is already taken here by the first entry of the 451 series,
        /// and the compiler rejects a second property with the same name.
        /// </summary>
        public List<CaseRow> Indicator4511Denominator { get; set; }
        public List<CaseRow> Indicator4512Numerator { get; set; }
        public List<CaseRow> Indicator4512Denominator { get; set; }
        public List<CaseRow> Indicator4513Numerator { get; set; }
        public List<CaseRow> Indicator4513Denominator { get; set; }
        public List<CaseRow> Indicator4514Numerator { get; set; }
        public List<CaseRow> Indicator4514Denominator { get; set; }
        public List<CaseRow> Indicator4515Numerator { get; set; }
        public List<CaseRow> Indicator4515Denominator { get; set; }
        public List<CaseRow> Indicator4516Numerator { get; set; }
        public List<CaseRow> Indicator4516Denominator { get; set; }
        public List<CaseRow> Indicator4517Numerator { get; set; }
        public List<CaseRow> Indicator4517Denominator { get; set; }
        public List<CaseRow> Indicator4518Numerator { get; set; }
        public List<CaseRow> Indicator4518Denominator { get; set; }
        public List<CaseRow> Indicator4519Numerator { get; set; }
        public List<CaseRow> Indicator4519Denominator { get; set; }
        /// <summary>
        /// 45110 is the 451 series, entry 10. By name text it sorts before Indicator4511Numerator,
        /// because a digit sorts ahead of the N that follows in the shorter name.
        /// </summary>
        public List<CaseRow> Indicator45110Numerator { get; set; }
        public List<CaseRow> Indicator45110Denominator { get; set; }
        public List<CaseRow> Indicator45111Numerator { get; set; }
        public List<CaseRow> Indicator45111Denominator { get; set; }
        /// <summary>
        /// The 452 series repeats the eleven-entry layout, ending at 45211.
        /// </summary>
        public List<CaseRow> Indicator4521Numerator { get; set; }
        /// <summary>
        /// The 452 series shares the 45 prefix with 451, so names starting with Indicator45 cover
        /// both sub-series: twenty-two indicators and forty-four properties in all.
        /// </summary>
        public List<CaseRow> Indicator4521Denominator { get; set; }
        public List<CaseRow> Indicator4522Numerator { get; set; }
        public List<CaseRow> Indicator4522Denominator { get; set; }
        public List<CaseRow> Indicator4523Numerator { get; set; }
        public List<CaseRow> Indicator4523Denominator { get; set; }
        public List<CaseRow> Indicator4524Numerator { get; set; }
        public List<CaseRow> Indicator4524Denominator { get; set; }
        public List<CaseRow> Indicator4525Numerator { get; set; }
        public List<CaseRow> Indicator4525Denominator { get; set; }
        public List<CaseRow> Indicator4526Numerator { get; set; }
        public List<CaseRow> Indicator4526Denominator { get; set; }
        public List<CaseRow> Indicator4527Numerator { get; set; }
        public List<CaseRow> Indicator4527Denominator { get; set; }
        public List<CaseRow> Indicator4528Numerator { get; set; }
        public List<CaseRow> Indicator4528Denominator { get; set; }
        public List<CaseRow> Indicator4529Numerator { get; set; }
        public List<CaseRow> Indicator4529Denominator { get; set; }
        public List<CaseRow> Indicator45210Numerator { get; set; }
        public List<CaseRow> Indicator45210Denominator { get; set; }
        public List<CaseRow> Indicator45211Numerator { get; set; }
        public List<CaseRow> Indicator45211Denominator { get; set; }
        /// <summary>
        /// The 46 series repeats the eleven-entry layout, ending at 4611.
        /// </summary>
        public List<CaseRow> Indicator461Numerator { get; set; }
        /// <summary>
        /// The 46 series returns to the three-digit style of 41 to 44, which leaves 45 as the only
        /// series split into two sub-series.
        /// </summary>
        public List<CaseRow> Indicator461Denominator { get; set; }
        public List<CaseRow> Indicator462Numerator { get; set; }
        public List<CaseRow> Indicator462Denominator { get; set; }
        public List<CaseRow> Indicator463Numerator { get; set; }
        public List<CaseRow> Indicator463Denominator { get; set; }
        public List<CaseRow> Indicator464Numerator { get; set; }
        public List<CaseRow> Indicator464Denominator { get; set; }
        public List<CaseRow> Indicator465Numerator { get; set; }
        public List<CaseRow> Indicator465Denominator { get; set; }
        public List<CaseRow> Indicator466Numerator { get; set; }
        public List<CaseRow> Indicator466Denominator { get; set; }
        public List<CaseRow> Indicator467Numerator { get; set; }
        public List<CaseRow> Indicator467Denominator { get; set; }
        public List<CaseRow> Indicator468Numerator { get; set; }
        public List<CaseRow> Indicator468Denominator { get; set; }
        public List<CaseRow> Indicator469Numerator { get; set; }
        public List<CaseRow> Indicator469Denominator { get; set; }
        public List<CaseRow> Indicator4610Numerator { get; set; }
        public List<CaseRow> Indicator4610Denominator { get; set; }
        public List<CaseRow> Indicator4611Numerator { get; set; }
        /// <summary>
        /// This is the last property. Across all blocks the class holds 190 list properties,
        /// ninety-five numerator and denominator pairs.
        /// </summary>
        public List<CaseRow> Indicator4611Denominator { get; set; }
    }

    /// <summary>
    /// Risk groups crossed with four age bands plus a total per group, and a Total row across all
    /// groups. The bands are under 60, 60 to 69, 70 to 79 and over 79, so every integer age falls
    /// in exactly one band.
    /// </summary>
    public class RiskClasificationDTO
    {
        /// <summary>
        /// Per-group totals and the Total row are stored as properties in their own right and
        /// nothing here derives them from the cells, so whoever fills the cells must also fill the
        /// matching totals to keep the table consistent.
        /// </summary>
        public RiskScoresDTO LowRisk_LowerThan60Years { get; set; }
        /// <summary>
        /// Each grid cell is its own RiskScoresDTO instance, so writing into one cell leaves the
        /// others as they were. The exception is when a caller assigns the same instance to two
        /// properties, which then share every later change.
        /// </summary>
        public RiskScoresDTO LowRisk_Between60And69Years { get; set; }
        public RiskScoresDTO LowRisk_Between70And79Years { get; set; }
        public RiskScoresDTO LowRisk_GreaterThan79Years { get; set; }
        /// <summary>
        /// A group's total column has no age band of its own. Going by the names, it spans all four
        /// bands of its row.
        /// </summary>
        public RiskScoresDTO LowRisk_total { get; set; }
        public RiskScoresDTO MediumRisk_LowerThan60Years { get; set; }
        public RiskScoresDTO MediumRisk_Between60And69Years { get; set; }
        public RiskScoresDTO MediumRisk_Between70And79Years { get; set; }
        public RiskScoresDTO MediumRisk_GreaterThan79Years { get; set; }
        public RiskScoresDTO MediumRisk_total { get; set; }
        public RiskScoresDTO HighRisk_LowerThan60Years { get; set; }
        public RiskScoresDTO HighRisk_Between60And69Years { get; set; }
        public RiskScoresDTO HighRisk_Between70And79Years { get; set; }
        public RiskScoresDTO HighRisk_GreaterThan79Years { get; set; }
        public RiskScoresDTO HighRisk_total { get; set; }
        /// <summary>
        /// The two advanced groups use the same layout as the three risk levels: one cell per age
        /// band plus a total.
        /// </summary>
        public RiskScoresDTO LocallyAdvancedT3T4_LowerThan60Years { get; set; }
        public RiskScoresDTO LocallyAdvancedT3T4_Between60And69Years { get; set; }
        public RiskScoresDTO LocallyAdvancedT3T4_Between70And79Years { get; set; }
        public RiskScoresDTO LocallyAdvancedT3T4_GreaterThan79Years { get; set; }
        public RiskScoresDTO LocallyAdvancedT3T4_total { get; set; }
        public RiskScoresDTO AdvancedN1_LowerThan60Years { get; set; }
        public RiskScoresDTO AdvancedN1_Between60And69Years { get; set; }
        public RiskScoresDTO AdvancedN1_Between70And79Years { get; set; }
        public RiskScoresDTO AdvancedN1_GreaterThan79Years { get; set; }
        public RiskScoresDTO AdvancedN1_total { get; set; }
        /// <summary>
        /// Going by the names, the Total row spans the five groups for each age band.
        /// Total_LowerThan60Years, for example, stands for the five under-60 cells from LowRisk
        /// down to AdvancedN1.
        /// </summary>
        public RiskScoresDTO Total_LowerThan60Years { get; set; }
        public RiskScoresDTO Total_Between60And69Years { get; set; }
        public RiskScoresDTO Total_Between70And79Years { get; set; }
        public RiskScoresDTO Total_GreaterThan79Years { get; set; }
        /// <summary>
        /// Total_total can be checked two ways: against the sum of the five group totals, and
        /// against the sum of the four Total band cells. For additive figures, group totals of 15,
        /// 10, 8, 5 and 2 and band totals of 6, 14, 13 and 7 both reach 40. A mismatch shows that
        /// one route was filled differently.
        /// </summary>
        public RiskScoresDTO Total_total { get; set; }

        /// <summary>
        /// Every cell is created here so that callers can write scores into any cell without a null
        /// check. Adding a risk group or age band needs a matching line here, or the new property
        /// stays null.
        /// </summary>
        public RiskClasificationDTO()
        {
            // The assignments follow the declaration order, row by row with five cells per group.
            // The thirty lines here therefore match the thirty properties above one to one, and a
            // missing line shows up as a gap when the two blocks are compared.
            LowRisk_LowerThan60Years = new RiskScoresDTO();
            LowRisk_Between60And69Years = new RiskScoresDTO();
            LowRisk_Between70And79Years = new RiskScoresDTO();
            LowRisk_GreaterThan79Years = new RiskScoresDTO();
            // The setters stay public, so a caller can still replace a cell, or set it to null,
            // after construction. The no-null guarantee holds only for cells nobody has reassigned
            // since.
            LowRisk_total = new RiskScoresDTO();
            MediumRisk_LowerThan60Years = new RiskScoresDTO();
            MediumRisk_Between60And69Years = new RiskScoresDTO();
            MediumRisk_Between70And79Years = new RiskScoresDTO();
            MediumRisk_GreaterThan79Years = new RiskScoresDTO();
            MediumRisk_total = new RiskScoresDTO();
            HighRisk_LowerThan60Years = new RiskScoresDTO();
            HighRisk_Between60And69Years = new RiskScoresDTO();
            HighRisk_Between70And79Years = new RiskScoresDTO();
            HighRisk_GreaterThan79Years = new RiskScoresDTO();
            HighRisk_total = new RiskScoresDTO();
            // Each line builds a fresh cell through the parameterless RiskScoresDTO constructor.
            // Every cell therefore starts with whatever that constructor leaves in it, the same
            // for all thirty.
            LocallyAdvancedT3T4_LowerThan60Years = new RiskScoresDTO();
            LocallyAdvancedT3T4_Between60And69Years = new RiskScoresDTO();
            LocallyAdvancedT3T4_Between70And79Years = new RiskScoresDTO();
            LocallyAdvancedT3T4_GreaterThan79Years = new RiskScoresDTO();
            LocallyAdvancedT3T4_total = new RiskScoresDTO();
            AdvancedN1_LowerThan60Years = new RiskScoresDTO();
            AdvancedN1_Between60And69Years = new RiskScoresDTO();
            AdvancedN1_Between70And79Years = new RiskScoresDTO();
            AdvancedN1_GreaterThan79Years = new RiskScoresDTO();
            AdvancedN1_total = new RiskScoresDTO();
            Total_LowerThan60Years = new RiskScoresDTO();
            Total_Between60And69Years = new RiskScoresDTO();
            Total_Between70And79Years = new RiskScoresDTO();
            Total_GreaterThan79Years = new RiskScoresDTO();
            // Once this last assignment runs, the object is complete. An object initializer, or
            // the body of a derived class constructor, runs after this point and already sees
            // every cell present.
            Total_total = new RiskScoresDTO();
        }
    }
}
