/*
 * Assigns a data-quality label to one key-figure row. GetDatenqualitatText rejects rows whose
 * percentage text equals the not-defined marker. It then converts the percentage, numerator and
 * denominator strings to decimals and uses the row's Nr to pick one ComputeCat rule with fixed
 * thresholds. Each ComputeCat method is a stateless classifier: it tests one value against its
 * bounds in order and returns the first matching ResourceKeyData quality text, or the empty string
 * if no branch matches. Most categories first label values outside a plausible range as incorrect,
 * then split the rest into not-satisfied, implausible and acceptable bands.
 */
using System;
using OP.BusinessLayer.Model.KeyData;
using OP.CustomResources.ResourceFiles.KeyData;

using OP.CustomResources.ResourceFiles.PCOIndicators;
using OP.Util;
using Utils = OP.Util.Utils;
using Op = OP.Util.OperatorDelegate.Operator;

namespace OP.BusinessLayer.Service.KeyData
{
    internal static class DataQualityComputations
    {
        /// <summary>
        /// Returns the empty string when Nr matches none of the listed keys. The branches are
        /// tested in order and the first key whose resource text equals Nr decides the rule,
        /// including across the key-data and PCO resource sets. Count-based rules (CatG, CatI) read
        /// the numerator; all other rules read the percentage.
        /// </summary>
        public static String GetDatenqualitatText(KeyDataModel kennzahlRow)
        {
            var datenqualitat = "";
            // The not-defined marker is compared as text before any conversion, so such rows never
            // reach the decimal conversion and are labelled incorrect outright.
            if (kennzahlRow.Prozent == ResourceKeyData.NichtDefiniert)
            {
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect;
            }
            else if (kennzahlRow.Prozent != ResourceKeyData.NichtDefiniert)
            {
                // All three conversions run for every defined row, before the Nr dispatch,
                // whichever value the chosen rule later reads.
                var percentageVal = Utils.ConvertGermanStringWithDecimalPointToDecimal(kennzahlRow.Prozent);
                var numerator = Utils.ConvertGermanStringWithDecimalPointToDecimal(kennzahlRow.Zaehler);
                var denominator = Utils.ConvertGermanStringWithDecimalPointToDecimal(kennzahlRow.Nenner);

                // SELECT KN_1a
                if (kennzahlRow.Nr == ResourceKeyData.KN_1a)
                {
                    // KN_1a judges the raw count, not the percentage: a numerator of 99 gives
                    // requirement not satisfied, and 100 or more gives acceptable.
                    decimal plausiValue = 100;

                    datenqualitat = ComputeCatG(numerator, plausiValue);
                }
                //SELECT KN_1b1
                else if (kennzahlRow.Nr == ResourceKeyData.KN_1b1)
                {
                    // With CatI and a threshold of 0, only a negative numerator is incorrect; zero
                    // and any positive count are acceptable.
                    decimal value = 0;
                    datenqualitat = ComputeCatI(numerator, value);
                }

                //SELECT KN_1b2
                else if (kennzahlRow.Nr == ResourceKeyData.KN_1b2)
                {
                    decimal value = 0;
                    datenqualitat = ComputeCatI(numerator, value);
                }

                //SELECT KN_1b3
                else if (kennzahlRow.Nr == ResourceKeyData.KN_1b3)
                {
                    decimal value = 0;
                    datenqualitat = ComputeCatI(numerator, value);
                }

                //SELECT KN_1c
                else if (kennzahlRow.Nr == ResourceKeyData.KN_1c)
                {
                    decimal value = 0;
                    datenqualitat = ComputeCatI(numerator, value);
                }

                // SELECT KN_2a
                else if (kennzahlRow.Nr == ResourceKeyData.KN_2a)
                {
                    // CatB with requirement 95 inside 0..100: 94.5 gives requirement not
                    // satisfied, 95 gives acceptable, and 100.5 or -1 gives incorrect.
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal requirement = 95;
                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, requirement);
                }

                // SELECT KN_2b
                else if (kennzahlRow.Nr == ResourceKeyData.KN_2b)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal requirement = 95;

                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, requirement);
                }

                // SELECT KN_3a   
                else if (kennzahlRow.Nr == ResourceKeyData.KN_3a)
                {
                    // The requirement equals the upper plausible bound, so only exactly 100 is
                    // acceptable; 99.9 is requirement not satisfied.
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal requirement = 100;
                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, requirement);
                }
                // SELECT KN_3b
                else if (kennzahlRow.Nr == ResourceKeyData.KN_3b)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal requirement = 100;
                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, requirement);
                }
                // SELECT KN_3c
                else if (kennzahlRow.Nr == ResourceKeyData.KN_3c)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal requirement = 100;
                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, requirement);
                }

                // SELECT KN_4
                else if (kennzahlRow.Nr == ResourceKeyData.KN_4)
                {
                    // Same CatB pattern with a minimum of 30: 29.9 is not satisfied, 30 through
                    // 100 is acceptable.
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal requirement = 30;
                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, requirement);
                }

                // SELECT KN_5
                else if (kennzahlRow.Nr == ResourceKeyData.KN_5)
                {
                    // Minimum of 70 under CatB: 69 is not satisfied, 70 is acceptable.
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal requirement = 70;
                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, requirement);
                }

                // SELECT KN_6
                else if (kennzahlRow.Nr == ResourceKeyData.KN_6)
                {
                    // CatD band 4..80 inclusive: 3.9 and 80.1 are implausible, 4 and 80 are
                    // acceptable, and values outside 0..100 are incorrect.
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal plausiLimit1 = 4;
                    decimal plausiLimit2 = 80;
                    datenqualitat = ComputeCatD(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit1,
                        plausiLimit2);
                }

                // SELECT KN_7
                else if (kennzahlRow.Nr == ResourceKeyData.KN_7)
                {
                    // CatJ has no not-satisfied outcome: 49 is labelled implausible and 50
                    // acceptable.
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal plausiLimit = 50;
                    datenqualitat = ComputeCatJ(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit);
                }

                // SELECT KN_8
                else if (kennzahlRow.Nr == ResourceKeyData.KN_8)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    // plausiLimit2 is passed as CatB's requirement, so it acts as a minimum: 4.9
                    // is not satisfied and 5 is acceptable.
                    decimal plausiLimit2 = 5;

                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit2);
                }

                // SELECT KN_9
                else if (kennzahlRow.Nr == ResourceKeyData.KN_9)
                {
                    // Count rule like KN_1a with a bar of 50: a numerator of 49 is not satisfied,
                    // and 50 is acceptable.
                    decimal plausiValue = 50;
                    datenqualitat = ComputeCatG(numerator, plausiValue);
                }

                // SELECT KN_10
                else if (kennzahlRow.Nr == ResourceKeyData.KN_10)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    // CatC treats the limit as a maximum: 15 is acceptable and 15.1 is requirement
                    // not satisfied.
                    decimal plausiLimit = 15;
                    datenqualitat = ComputeCatC(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit);
                }

                // SELECT KN_11
                else if (kennzahlRow.Nr == ResourceKeyData.KN_11)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    // CatD band 10..90 inclusive: 9 and 91 are implausible, 10 through 90 are
                    // acceptable.
                    decimal plausiLimit1 = 10;
                    decimal plausiLimit2 = 90;
                    datenqualitat = ComputeCatD(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit1,
                        plausiLimit2);
                }

                // SELECT KN_12
                else if (kennzahlRow.Nr == ResourceKeyData.KN_12)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    // The limit again serves as CatB's minimum: 89.9 is not satisfied, 90 through
                    // 100 is acceptable.
                    decimal plausiLimit2 = 90;
                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit2);
                }

                // SELECT KN_13
                else if (kennzahlRow.Nr == ResourceKeyData.KN_13)
                {
                    // CatH has only a lower bound, so a negative percentage is incorrect and any
                    // value from 0 up, even above 100, is acceptable.
                    decimal plausiValSmaller = 0;
                    datenqualitat = ComputeCatH(percentageVal, plausiValSmaller);
                }

                // SELECT KN_14
                else if (kennzahlRow.Nr == ResourceKeyData.KN_14)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    // Same minimum of 90 as KN_12.
                    decimal plausiLimit2 = 90;
                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit2);
                }

                // SELECT KN_15
                else if (kennzahlRow.Nr == ResourceKeyData.KN_15)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    // Minimum of 80 under CatB: 79.9 is not satisfied and 80 is acceptable.
                    decimal plausiLimit2 = 80;
                    datenqualitat = ComputeCatB(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit2);
                }
                // SELECT KN_17
                else if (kennzahlRow.Nr == ResourceKeyData.KN_17)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    // Same maximum of 15 as KN_10.
                    decimal plausiLimit = 15;
                    datenqualitat = ComputeCatC(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit);
                }

                // SELECT KN_18
                else if (kennzahlRow.Nr == ResourceKeyData.KN_18)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    // 3.5 is exact as a double, so the cast yields exactly 3.5; 3.5 is acceptable
                    // and 3.6 is requirement not satisfied.
                    decimal plausiLimit = (decimal)3.5;
                    datenqualitat = ComputeCatC(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit);
                }

                // SELECT KN_20 
                else if (kennzahlRow.Nr == ResourceKeyData.KN_20)
                {
                    // Lower-bound-only rule, as for KN_13.
                    decimal plausiValSmaller = 0;
                    datenqualitat = ComputeCatH(percentageVal, plausiValSmaller);
                }

                // SELECT KN_21
                else if (kennzahlRow.Nr == ResourceKeyData.KN_21)
                {
                    decimal plausiValSmaller = 0;
                    datenqualitat = ComputeCatH(percentageVal, plausiValSmaller);
                }

                // SELECT KN_1 PCO
                else if (kennzahlRow.Nr == ResourcePCOIndicators.KN_1)
                {
                    // CatA_PCO with limit 20 and requirement 50: 15 is not satisfied, 35 is
                    // implausible, 50 is acceptable, and 101 is incorrect.
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal plausiLimit = 20;
                    decimal requirement = 50;
                    datenqualitat = ComputeCatA_PCO(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit,
                        requirement);
                }

                // SELECT KN_2 PCO 
                else if (kennzahlRow.Nr == ResourcePCOIndicators.KN_2)
                {
                    // Same thresholds as the PCO KN_1 branch.
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    decimal plausiLimit = 20;
                    decimal requirement = 50;
                    datenqualitat = ComputeCatA_PCO(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit,
                        requirement);
                }

                // SELECT KN_3 
                else if (kennzahlRow.Nr == ResourcePCOIndicators.KN_3)
                {
                    decimal plausiValSmaller = 0;
                    decimal plausiValGreater = 100;
                    // CatJ with limit 60: 59.9 is implausible and 60 is acceptable.
                    decimal plausiLimit = 60;

                    datenqualitat = ComputeCatJ(percentageVal, plausiValSmaller, plausiValGreater, plausiLimit);
                }

                // SELECT KN_4_1 
                else if (kennzahlRow.Nr == ResourcePCOIndicators.KN_4_1)
                {
                    // The PCO 4 and 5 sub-indicators all use the lower-bound-only CatH rule with
                    // 0.
                    decimal plausiValSmaller = 0;
                    datenqualitat = ComputeCatH(percentageVal, plausiValSmaller);
                }

                // SELECT KN_4_2
                else if (kennzahlRow.Nr == ResourcePCOIndicators.KN_4_2)
                {
                    decimal plausiValSmaller = 0;
                    datenqualitat = ComputeCatH(percentageVal, plausiValSmaller);
                }

                // SELECT KN_5_1 
                else if (kennzahlRow.Nr == ResourcePCOIndicators.KN_5_1)
                {
                    decimal plausiValSmaller = 0;
                    datenqualitat = ComputeCatH(percentageVal, plausiValSmaller);
                }

                // SELECT KN_5_2 
                else if (kennzahlRow.Nr == ResourcePCOIndicators.KN_5_2)
                {
                    decimal plausiValSmaller = 0;
                    datenqualitat = ComputeCatH(percentageVal, plausiValSmaller);
                }
            }
            
            // Holds the incorrect text, the chosen rule's label, or the initial empty string when
            // Nr matched no branch.
            return datenqualitat;
        }


        /// <summary>
        /// Percentages outside the plausible range are incorrect. Values from the limit up to below
        /// the requirement are questionable, values below the limit do not meet the requirement,
        /// and values from the requirement up are acceptable.
        /// </summary>
        public static String ComputeCatA_PCO(Decimal prozentVal, Decimal plausiValSmaller, Decimal plausiValGreater,
            Decimal plausiLimit, Decimal requirement)
        {
            // The band test comes before the below-limit test. While plausiLimit is at most the
            // requirement, these two tests do not overlap. If plausiLimit exceeded the
            // requirement, values between the two would hit the below-limit branch first and be
            // reported as not satisfied.
            var datenqualitat = String.Empty;

            if ((OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiValSmaller)) ||
                (OperatorDelegate.compareValues(prozentVal, Op.GreaterThan, plausiValGreater)))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect; // "Inkorrekt";
            else if (OperatorDelegate.compareValues(plausiLimit, Op.LessThanOrEqual, prozentVal) && OperatorDelegate.compareValues(prozentVal, Op.LessThan, requirement))
                datenqualitat = ResourceKeyData.Datenqualitat_allRightImplausible;
            else if (OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiLimit))
                datenqualitat = ResourceKeyData.Datenqualitat_requirementNotSatisfied;
            else if (OperatorDelegate.compareValues(prozentVal, Op.GreaterThanOrEqual, requirement))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;

            return datenqualitat;
        }

        /// <summary>
        /// Range check first, then an upper implausible band above plausiLimit2, then a
        /// not-satisfied band below the requirement, then acceptable between the requirement and
        /// plausiLimit2. With 0, 100, limit 90 and requirement 50: 95 is implausible, 40 is not
        /// satisfied, 70 is acceptable. The implausible test runs first, so a value above
        /// plausiLimit2 is never reported as not satisfied.
        /// </summary>
        public static String ComputeCatA(Decimal prozentVal, Decimal plausiValSmaller, Decimal plausiValGreater,
            Decimal plausiLimit2, Decimal requirement)
        {
            // Stays empty only if no branch matches, which can happen when plausiLimit2 lies below
            // the requirement and the value falls between them.
            var datenqualitat = String.Empty;

            if ((OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiValSmaller)) ||
                (OperatorDelegate.compareValues(prozentVal, Op.GreaterThan, plausiValGreater)))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect; // "Inkorrekt";
            else if (OperatorDelegate.compareValues(plausiValGreater, Op.GreaterThanOrEqual, prozentVal) && OperatorDelegate.compareValues(prozentVal, Op.GreaterThan, plausiLimit2))
                datenqualitat = ResourceKeyData.Datenqualitat_allRightImplausible;
            else if ((OperatorDelegate.compareValues(plausiValSmaller, Op.LessThanOrEqual, prozentVal)) && OperatorDelegate.compareValues(prozentVal, Op.LessThan, requirement))
                datenqualitat = ResourceKeyData.Datenqualitat_requirementNotSatisfied;
            else if (OperatorDelegate.compareValues(plausiLimit2, Op.GreaterThanOrEqual, prozentVal) && (OperatorDelegate.compareValues(prozentVal, Op.GreaterThanOrEqual, requirement)))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;

            return datenqualitat;
        }

        /// <summary>
        /// Minimum-requirement rule. After the range check, each value lies in the plausible range,
        /// so it is either below the requirement (not satisfied) or at or above it (acceptable).
        /// The result is therefore never empty.
        /// </summary>
        public static String ComputeCatB(Decimal prozentVal, Decimal plausiValSmaller, Decimal plausiValGreater,
            Decimal requirement)
        {
            var datenqualitat = String.Empty;

            if ((OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiValSmaller)) ||
                (OperatorDelegate.compareValues(prozentVal, Op.GreaterThan, plausiValGreater)))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect; // "Inkorrekt";
            else if ((OperatorDelegate.compareValues(plausiValSmaller, Op.LessThanOrEqual, prozentVal)) && OperatorDelegate.compareValues(prozentVal, Op.LessThan, requirement))
                datenqualitat = ResourceKeyData.Datenqualitat_requirementNotSatisfied;
            else if (OperatorDelegate.compareValues(plausiValGreater, Op.GreaterThanOrEqual, prozentVal) && (OperatorDelegate.compareValues(prozentVal, Op.GreaterThanOrEqual, requirement)))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;
            return datenqualitat;
        }

        /// <summary>
        /// Maximum-requirement rule, the mirror of CatB. After the range check, a value above the
        /// requirement is not satisfied, and one from plausiValSmaller up to the requirement
        /// inclusive is acceptable. With 0, 100 and 15: 15 is acceptable and 16 is not satisfied.
        /// </summary>
        public static String ComputeCatC(Decimal prozentVal, Decimal plausiValSmaller, Decimal plausiValGreater,
            Decimal requirement)
        {
            var datenqualitat = String.Empty;


            if ((OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiValSmaller)) ||
                (OperatorDelegate.compareValues(prozentVal, Op.GreaterThan, plausiValGreater)))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect;
            else if (OperatorDelegate.compareValues(plausiValGreater, Op.GreaterThanOrEqual, prozentVal) && (OperatorDelegate.compareValues(prozentVal, Op.GreaterThan, requirement)))
                datenqualitat = ResourceKeyData.Datenqualitat_requirementNotSatisfied;
            else if ((OperatorDelegate.compareValues(plausiValSmaller, Op.LessThanOrEqual, prozentVal)) && (OperatorDelegate.compareValues(prozentVal, Op.LessThanOrEqual, requirement)))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;
            return datenqualitat;
        }


        /// <summary>
        /// Acceptable only inside plausiLimit1..plausiLimit2 inclusive; plausible values below
        /// plausiLimit1 or above plausiLimit2 are implausible. Because &amp;&amp; binds tighter
        /// than ||, the second condition reads as (below limit1 within range) or (above limit2
        /// within range). With 0, 100, 10 and 90: 5 is implausible, 10 is acceptable, 95 is
        /// implausible.
        /// </summary>
        public static String ComputeCatD(Decimal prozentVal, Decimal plausiValSmaller, Decimal plausiValGreater,
            Decimal plausiLimit1, Decimal plausiLimit2)
        {
            var datenqualitat = string.Empty;

            if ((OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiValSmaller)) ||
                (OperatorDelegate.compareValues(prozentVal, Op.GreaterThan, plausiValGreater)))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect;
            else if ((OperatorDelegate.compareValues(plausiValSmaller, Op.LessThanOrEqual, prozentVal)) &&
                     (OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiLimit1)) ||
                     OperatorDelegate.compareValues(plausiLimit2, Op.LessThan, prozentVal) &&
                     (OperatorDelegate.compareValues(prozentVal, Op.LessThanOrEqual, plausiValGreater)))
                datenqualitat = ResourceKeyData.Datenqualitat_allRightImplausible;
            else if ((OperatorDelegate.compareValues(plausiLimit1, Op.LessThanOrEqual, prozentVal)) && (OperatorDelegate.compareValues(prozentVal, Op.LessThanOrEqual, plausiLimit2)))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;

            return datenqualitat;
        }

        /// <summary>
        /// Like CatD, except that the acceptable band excludes plausiLimit2 and a value exactly
        /// equal to plausiLimit2 is implausible. With 0, 100, 10 and 90: 5 and 90 are implausible
        /// and 50 is acceptable. A plausible value above plausiLimit2, such as 95, matches no
        /// branch and yields the empty string.
        /// </summary>
        public static String ComputeCatE(Decimal prozentVal, Decimal plausiValSmaller, Decimal plausiValGreater,
            Decimal plausiLimit1, Decimal plausiLimit2)
        {
            var datenqualitat = String.Empty;

            if ((OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiValSmaller)) ||
                (OperatorDelegate.compareValues(prozentVal, Op.GreaterThan, plausiValGreater)))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect;
            else if ((OperatorDelegate.compareValues(plausiValSmaller, Op.LessThanOrEqual, prozentVal)) &&
                     (OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiLimit1)) ||
                     (OperatorDelegate.compareValues(prozentVal, Op.Equal, plausiLimit2)))
                datenqualitat = ResourceKeyData.Datenqualitat_allRightImplausible;
            else if ((OperatorDelegate.compareValues(plausiLimit1, Op.LessThanOrEqual, prozentVal)) &&
                     (OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiLimit2)))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;
            return datenqualitat;
        }

        /// <summary>
        /// Upper-limit rule with no not-satisfied outcome. After the range check, values up to
        /// plausiLimit2 inclusive are acceptable and values above it are implausible. With 0, 100
        /// and 80: 80 is acceptable and 81 is implausible.
        /// </summary>
        public static String ComputeCatF(Decimal prozentVal, Decimal plausiValSmaller, Decimal plausiValGreater,
            Decimal plausiLimit2)
        {
            var datenqualitat = String.Empty;

            if ((OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiValSmaller)) ||
                (OperatorDelegate.compareValues(prozentVal, Op.GreaterThan, plausiValGreater)))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect; // "Inkorrekt";
            else if ((OperatorDelegate.compareValues(plausiLimit2, Op.LessThan, prozentVal)) &&
                     OperatorDelegate.compareValues(prozentVal, Op.LessThanOrEqual, plausiValGreater))
                datenqualitat = ResourceKeyData.Datenqualitat_allRightImplausible;
            else if (OperatorDelegate.compareValues(prozentVal, Op.LessThanOrEqual, plausiLimit2))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;
            return datenqualitat;
        }

        //if num < requirement requirement not satisfied
        //if num >= requirement acceptable

        public static String ComputeCatG(Decimal numerator, Decimal requirement)
        {
            // No plausible-range check, so any count at or above the requirement is acceptable and
            // any count below it, including a negative one, is not satisfied. The result is never
            // empty.
            var datenqualitat = String.Empty;

            if (OperatorDelegate.compareValues(numerator, Op.LessThan, requirement))
                datenqualitat = ResourceKeyData.Datenqualitat_requirementNotSatisfied;
            else if (OperatorDelegate.compareValues(numerator, Op.GreaterThanOrEqual, requirement))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;

            return datenqualitat;
        }


        /// <summary>
        ///     Vollständigkeit: percentVal &lt; plausiValSmaller incorrect
        ///     obligatorische Info: percentVal &gt;= plausiValSmaller acceptable
        /// </summary>

        public static String ComputeCatH(Decimal percentVal, Decimal plausiValSmaller)
        {
            // Only a lower bound is tested, so any percentage at or above plausiValSmaller is
            // acceptable, for example 250 with a bound of 0.
            var datenqualitat = String.Empty;

            if (OperatorDelegate.compareValues(percentVal, Op.LessThan, plausiValSmaller))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect; // "Inkorrekt";
            else if (OperatorDelegate.compareValues(percentVal, Op.GreaterThanOrEqual, plausiValSmaller))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;
            return datenqualitat;
        }

        /// <summary>
        ///     Aufträge aus Pathologie &amp; Mikrobiologie: numerator == plausiValSmaller
        ///     incorrect
        ///     numerator &gt; plausiValSmaller acceptable
        /// </summary>

        public static String ComputeCatF(Decimal numerator, Decimal plausiValSmaller)
        {
            // Overload of ComputeCatF selected by its two parameters. A numerator below
            // plausiValSmaller matches neither branch and yields the empty string.
            var datenqualitat = String.Empty;

            if (OperatorDelegate.compareValues(numerator, Op.Equal, plausiValSmaller))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect; // "Inkorrekt";
            else if (OperatorDelegate.compareValues(numerator, Op.GreaterThan, plausiValSmaller))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;
            return datenqualitat;
        }


        /// <summary>
        ///     prozentVal outside plausiValSmaller..plausiValGreater incorrect
        ///     prozentVal &lt; plausiLimit allRightImplausible
        ///     prozentVal &gt;= plausiLimit acceptable
        /// </summary>

        public static String ComputeCatJ(Decimal prozentVal, Decimal plausiValSmaller, Decimal plausiValGreater,
            Decimal plausiLimit)
        {
            // The in-range branches split at plausiLimit alone, so every plausible value is either
            // implausible or acceptable and the result is never empty.
            var datenqualitat = String.Empty;

            if ((OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiValSmaller)) ||
                (OperatorDelegate.compareValues(prozentVal, Op.GreaterThan, plausiValGreater)))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect;
            else if (OperatorDelegate.compareValues(prozentVal, Op.LessThan, plausiLimit))
                datenqualitat = ResourceKeyData.Datenqualitat_allRightImplausible;
            else if (OperatorDelegate.compareValues(prozentVal, Op.GreaterThanOrEqual, plausiLimit))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;
            return datenqualitat;
        }

        /// <summary>
        /// Same two outcomes as CatH but applied to a count: below the threshold is incorrect, and
        /// at or above it is acceptable.
        /// </summary>
        public static String ComputeCatI(Decimal numerator, Decimal value)
        {
            var datenqualitat = String.Empty;

            if (OperatorDelegate.compareValues(numerator, Op.LessThan, value))
                datenqualitat = ResourceKeyData.Datenqualitat_incorrect; // "Inkorrekt";
            else if (OperatorDelegate.compareValues(numerator, Op.GreaterThanOrEqual, value))
                datenqualitat = ResourceKeyData.Datenqualitat_allRight;
            return datenqualitat;
        }
    }
}
