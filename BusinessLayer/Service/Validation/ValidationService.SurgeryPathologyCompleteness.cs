/*
 * Checks single case rows for missing or inconsistent surgery, pathology, treatment and
 * complication data, and records a validation error for each rule a case breaks. Each method takes
 * a case row (or a comorbidity row), the error type to record and, in most methods, the list of
 * accepted consent values. It first filters the case through CommonService category and year
 * checks and the consent list, then tests field values against PossibleValuesList sets or compares
 * dates. When a rule matches, it builds a tag string and a value string with
 * Utils.SetTagNamesFormatted and passes both, with a resource message, to
 * ValidationHelper.AddValidationErrorRow. The methods read no fields of this class, and those that
 * loop over treatment or ClavienDindo rows can add several errors for one case.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.Common;
using OP.Data;
using OP.CustomResources;
using OP.CustomResources.ResourceFiles.Validations;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Xml = OP.CustomResources.ResourceFiles.XMLDatafields;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {
        #region Checking_single_cases
        /// <summary>
        /// Flags a case whose diagnosis date lies after its surgery date. Only cases that pass one
        /// of the four CommonService category checks, the all-good-years check and the consent list
        /// are examined.
        /// </summary>
        private void ValidateDiagnosisSurgery(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Both dates must be present before they are compared, so a case missing either
                // one is skipped rather than reported by this rule.
                if (!Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(c.SurgeryDate))
                {
                    // Consent must be exactly "Y" as well as being in consentList, so if
                    // consentList lacks "Y" nothing is ever reported. The comparison is strict: a
                    // diagnosis on the same day as surgery passes, while a diagnosis one day later
                    // is reported.
                    if (((c.Consent == "Y") && (c.DateDiagnosis > c.SurgeryDate)))
                    {
                        // Tags and values are built in the same order so that each value lines up
                        // with its field name in the error row.
                        string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent, Xml.DataFields.DateDiagnosis,
                            Xml.DataFields.SurgeryDate);
                        string values = Utils.SetTagNamesFormatted(c.Consent, c.DateDiagnosis, c.SurgeryDate);
                        string message = ErrorMessages.DiagnosisSurgery;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                    }
                }
            }
        }


        /// <summary>
        /// Flags a case whose surgery date is later than today, using the same category, year and
        /// consent filters as ValidateDiagnosisSurgery.
        /// </summary>
        private void ValidateSurgeryFuture(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (!Utils.isValueEmpty(c.SurgeryDate))
                {
                    // DateTime.Today is midnight of the current local day. A date-only surgery
                    // date equal to today therefore passes and tomorrow's date is reported, but a
                    // surgery date carrying a time later today also counts as later than Today.
                    if ((c.Consent == "Y") && (c.SurgeryDate > System.DateTime.Today))
                    {
                        string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent, Xml.DataFields.SurgeryDate);
                        string values = Utils.SetTagNamesFormatted(c.Consent, c.SurgeryDate);
                        string message = ErrorMessages.SurgeryFuture;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                    }
                }
            }
        }

        /// <summary>
        /// Flags a case with a surgery type from TypeOfSurgeryList but no surgical method. Unlike
        /// the date checks, only the IsIV and IsIF categories qualify.
        /// </summary>
        private void ValidateMethodEmpty(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // A surgery type outside TypeOfSurgeryList, including an empty one, means no
                // method is required, so an empty method goes unreported.
                if ((c.Consent == "Y") && PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) &&
                    Utils.isValueEmpty(c.SurgicalMethod))
                {
                    string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent, Xml.DataFields.SurgicalMethod);
                    string values = Utils.SetTagNamesFormatted(c.Consent, c.SurgicalMethod);
                    string message = ErrorMessages.MethodEmpty;

                    ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                }
            }
        }

        /// <summary>
        /// Flags a case whose margin status is in MarginStatusList while the focal margin field is
        /// empty, for IsIV and IsIF cases only.
        /// </summary>
        private void ValidateMarginEmpty(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if ((c.Consent == "Y") && (PossibleValuesList.MarginStatusList).Contains(c.MarginStatus) && Utils.isValueEmpty(c.MarginStatusFocal))
                {
                    string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent, Xml.DataFields.MarginStatus, Xml.DataFields.MarginStatusFocal);
                    string values = Utils.SetTagNamesFormatted(c.Consent, c.MarginStatus, c.MarginStatusFocal);
                    string message = ErrorMessages.MarginEmpty;

                    ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                }
            }
        }

        /// <summary>
        /// Reports the reverse pairing of ValidateMarginEmpty: a focal margin value from
        /// MarginStatusFocalList given while the margin status is in MarginStatusList2 or blank.
        /// IsR cases also qualify here.
        /// </summary>
        private void ValidateMarginFocalR0(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // An empty MarginStatus is treated like a member of MarginStatusList2, so a focal
                // value with no margin status at all is also reported.
                if ((c.Consent == "Y") && ((PossibleValuesList.MarginStatusList2).Contains(c.MarginStatus) || Utils.isValueEmpty(c.MarginStatus)) && (PossibleValuesList.MarginStatusFocalList).Contains(c.MarginStatusFocal))
                {
                    string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent, Xml.DataFields.MarginStatus,
                        Xml.DataFields.MarginStatusFocal);
                    string values = Utils.SetTagNamesFormatted(c.Consent, c.MarginStatus, c.MarginStatusFocal);
                    string message = ErrorMessages.MarginFocalR0;

                    ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                }
            }
        }

        /// <summary>
        /// Works on one comorbidity row and reports the error against its parent case row. It takes
        /// no consent list and applies no year check, so only the category tests and Consent == "Y"
        /// gate it. Its category test includes IsNI, which most case-row checks here do not.
        /// </summary>
        private void ValidateComorbEmpty(DSPatients.ComorbiditiesRow co, Constants.ErrorType errorType)
        {
            if ((CommonService.IsNI(co.CaseRow) || CommonService.IsIV(co.CaseRow)) || CommonService.IsIF(co.CaseRow))
            {
                // Each empty comorbidity row yields its own error, so a case with two empty
                // comorbidity rows gets two errors.
                if (co.CaseRow.Consent == "Y" && Utils.isValueEmpty(co.Comorbidity))
                {
                    string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent, Xml.DataFields.Comorbidities);
                    string values = Utils.SetTagNamesFormatted(co.CaseRow.Consent, co.Comorbidity);
                    string message = ErrorMessages.ComorbEmpty;

                    ValidationHelper.AddValidationErrorRow(errorType, co.CaseRow, tags, values, message);
                }
            }
        }

        /// <summary>
        /// Flags a case with a surgery type from TypeOfSurgeryList when nerve sparing is "U" or
        /// empty; both values are treated the same way.
        /// </summary>
        private void ValidateNerveEmpty(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if ((c.Consent == "Y") && ((PossibleValuesList.TypeOfSurgeryList).Contains(c.SurgeryType) &&
                                                              (c.Nervesparing == "U" || Utils.isValueEmpty(c.Nervesparing))))
                {
                    string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent, Xml.DataFields.SurgeryType, Xml.DataFields.Nervesparing);
                    string values = Utils.SetTagNamesFormatted(c.Consent, c.SurgeryType, c.Nervesparing);
                    string message = ErrorMessages.NerveEmpty;

                    ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                }
            }
        }

        /// <summary>
        /// Reports a missing postGleason1 for a case with a listed surgery type and a pT value in
        /// ptList. One error is added for every treatment row whose type is in TreatmentTypeList4.
        /// There is no Consent == "Y" test, so any consent value in consentList lets the case
        /// through.
        /// </summary>
        private void ValidatePathoGleason1Empty(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // The rows are copied into a List so that List.ForEach can be used. A case with no
                // treatment rows produces no error, even if postGleason1 is empty.
                List<DSPatients.TreatmentRow> treatmentRows = c.GetTreatmentRows().ToList();

                // The same literal pT list is repeated in each of the Gleason methods below;
                // editing one copy does not change the others.
                List<string> ptList = new List<string> { "T2", "T2A", "T2B", "T2C", "T3", "T3A", "T3B", "T4" };

                treatmentRows.ForEach(t =>
                {
                    // Only TreatmentType comes from the loop row; every other test reads the case.
                    // With two treatment rows both in TreatmentTypeList4, the case gets two errors
                    // that differ only in the TreatmentType value.
                    if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) && 
                        (PossibleValuesList.TreatmentTypeList4).Contains(t.TreatmentType) && ptList.Contains(c.pT) &&
                        Utils.isValueEmpty(c.postGleason1))
                    {
                        string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent,
                            Xml.DataFields.SurgeryType,
                            Xml.DataFields.TreatmentType,
                            Xml.DataFields.pT, Xml.DataFields.postGleason1);
                        string values = Utils.SetTagNamesFormatted(c.Consent, c.SurgeryType, t.TreatmentType, c.pT, c.postGleason1);
                        string message = ErrorMessages.PathoGleason1empty;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                    }
                });
            }
        }

        /// <summary>
        /// Applies the rule of ValidatePathoGleason1Empty to postGleason2, with the same
        /// per-treatment-row repetition and the same absence of a Consent == "Y" test.
        /// </summary>
        private void ValidatePathoGleason2Empty(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<string> ptList = new List<string> { "T2", "T2A", "T2B", "T2C", "T3", "T3A", "T3B", "T4" };
                List<DSPatients.TreatmentRow> treatmentRows = c.GetTreatmentRows().ToList();
                treatmentRows.ForEach(t =>
                {
                    if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) && 
                        (PossibleValuesList.TreatmentTypeList4).Contains(t.TreatmentType) && ptList.Contains(c.pT) && 
                        Utils.isValueEmpty(c.postGleason2))
                    {
                        string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent,
                            Xml.DataFields.SurgeryType,
                            Xml.DataFields.TreatmentType,
                            Xml.DataFields.pT, Xml.DataFields.postGleason2);
                        string values = Utils.SetTagNamesFormatted(c.Consent, c.SurgeryType, t.TreatmentType, c.pT, c.postGleason2);
                        string message = ErrorMessages.PathoGleason2empty;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                    }
                });
            }
        }

        /// <summary>
        /// Reports a missing postGleason1 when a treatment row has type "ADT" and a treatment time
        /// in TreatmentTimeList2, together with a listed surgery type and a pT in ptList. One error
        /// is added for each qualifying treatment row.
        /// </summary>
        private void ValidatePathoGleason1ADTnotNeo(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<DSPatients.TreatmentRow> treatmentRows = c.GetTreatmentRows().ToList();
                List<string> ptList = new List<string> { "T2", "T2A", "T2B", "T2C", "T3", "T3A", "T3B", "T4" };

                treatmentRows.ForEach(t =>
                {
                    // TreatmentType is compared with "ADT" exactly, so a different letter case or
                    // surrounding spaces do not match.
                    if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) && t.TreatmentType == "ADT" && 
                        (PossibleValuesList.TreatmentTimeList2).Contains(t.TreatmentTime) && ptList.Contains(c.pT) && 
                        Utils.isValueEmpty(c.postGleason1))
                    {
                        string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent,
                            Xml.DataFields.SurgeryType,
                            Xml.DataFields.TreatmentType,
                            Xml.DataFields.TreatmentTime,
                            Xml.DataFields.pT, Xml.DataFields.postGleason1);
                        string values = Utils.SetTagNamesFormatted(c.Consent, c.SurgeryType, t.TreatmentType, t.TreatmentTime, c.pT, c.postGleason1);
                        string message = ErrorMessages.PathoGleason1ADTnotNeo;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                    }
                });
            }
        }

        /// <summary>
        /// Counterpart of ValidatePathoGleason1ADTnotNeo for postGleason2. The tests and the error
        /// layout match except for the Gleason field and the message.
        /// </summary>
        private void ValidatePathoGleason2ADTnotNeo(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<DSPatients.TreatmentRow> treatmentRows = c.GetTreatmentRows().ToList();
                List<string> ptList = new List<string> { "T2", "T2A", "T2B", "T2C", "T3", "T3A", "T3B", "T4" };

                treatmentRows.ForEach(t =>
                {
                    if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) && t.TreatmentType == "ADT" && 
                        (PossibleValuesList.TreatmentTimeList2).Contains(t.TreatmentTime) && ptList.Contains(c.pT) && 
                        Utils.isValueEmpty(c.postGleason2))
                    {
                        string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent,
                            Xml.DataFields.SurgeryType,
                            Xml.DataFields.TreatmentType,
                            Xml.DataFields.TreatmentTime,
                            Xml.DataFields.pT, Xml.DataFields.postGleason2);
                        string values = Utils.SetTagNamesFormatted(c.Consent, c.SurgeryType, t.TreatmentType, t.TreatmentTime, c.pT, c.postGleason2);
                        string message = ErrorMessages.PathoGleason2ADTnotNeo;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                    }
                });
            }
        }

        /// <summary>
        /// Works like ValidatePathoGleason1ADTnotNeo, except that the treatment time must equal "N"
        /// instead of being drawn from TreatmentTimeList2.
        /// </summary>
        private void ValidatePathoGleason1ADTNeo(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<DSPatients.TreatmentRow> treatmentRows = c.GetTreatmentRows().ToList();
                List<string> ptList = new List<string> { "T2", "T2A", "T2B", "T2C", "T3", "T3A", "T3B", "T4" };
                treatmentRows.ForEach(t =>
                {
                    // If "N" is also in TreatmentTimeList2, one treatment row can trigger both
                    // this message and the one from ValidatePathoGleason1ADTnotNeo.
                    if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) && t.TreatmentType == "ADT" && 
                        t.TreatmentTime == "N" && ptList.Contains(c.pT) && 
                        Utils.isValueEmpty(c.postGleason1))
                    {
                        string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent,
                            Xml.DataFields.SurgeryType,
                            Xml.DataFields.TreatmentType,
                            Xml.DataFields.TreatmentTime,
                            Xml.DataFields.pT, Xml.DataFields.postGleason1);
                        string values = Utils.SetTagNamesFormatted(c.Consent, c.SurgeryType, t.TreatmentType, t.TreatmentTime, c.pT, c.postGleason1);
                        string message = ErrorMessages.PathoGleason1ADTNeo;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                    }
                });
            }
        }

        /// <summary>
        /// The postGleason2 version of ValidatePathoGleason1ADTNeo, with the same requirement that
        /// the treatment time equal "N".
        /// </summary>
        private void ValidatePathoGleason2ADTNeo(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<DSPatients.TreatmentRow> treatmentRows = c.GetTreatmentRows().ToList();
                List<string> ptList = new List<string> { "T2", "T2A", "T2B", "T2C", "T3", "T3A", "T3B", "T4" };
                treatmentRows.ForEach(t =>
                {
                    if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) && t.TreatmentType == "ADT" && 
                        t.TreatmentTime == "N" && ptList.Contains(c.pT) && 
                        Utils.isValueEmpty(c.postGleason2))
                    {
                        string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent,
                            Xml.DataFields.SurgeryType,
                            Xml.DataFields.TreatmentType,
                            Xml.DataFields.TreatmentTime,
                            Xml.DataFields.pT, Xml.DataFields.postGleason2);
                        string values = Utils.SetTagNamesFormatted(c.Consent, c.SurgeryType, t.TreatmentType, t.TreatmentTime, c.pT, c.postGleason2);
                        string message = ErrorMessages.PathoGleason2ADTNeo;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                    }
                });
            }
        }

        /// <summary>
        /// Reports each treatment row of type "AS" or "WS" whose initiation date differs from the
        /// case's diagnosis date. No year check is applied to the case.
        /// </summary>
        private void ValidateASWWDiag(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsNI(c) || CommonService.IsIV(c) && consentList.Contains(c.Consent))
            {
                List<DSPatients.TreatmentRow> treatmentRows = c.GetTreatmentRows().ToList();
                treatmentRows.ForEach(t =>
                {
                    List<string> tList = new List<string> {"AS", "WS"};
                    // The inequality catches both directions: an initiation one day before or one
                    // day after diagnosis is reported, and only an exact match passes. Both dates
                    // must be present before they are compared.
                    if (c.Consent == "Y" && tList.Contains(t.TreatmentType) && !Utils.isValueEmpty(c.DateDiagnosis) && 
                        !Utils.isValueEmpty(t.TreatmentInitiation) && c.DateDiagnosis != t.TreatmentInitiation)
                    {
                        string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent, Xml.DataFields.DateDiagnosis, Xml.DataFields.TreatmentInitiation);
                        string values = Utils.SetTagNamesFormatted(c.Consent, c.DateDiagnosis, t.TreatmentInitiation);
                        string message = ErrorMessages.ASWWDiag;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                    }
                });
            }
        }

        /// <summary>
        /// Reports each treatment row whose type is in TreatmentTypeList2_used_also_at_Filters and
        /// whose start date is before the case's diagnosis date. IsIF is not among the categories
        /// here, IsR and IsD are, and no year check is applied.
        /// </summary>
        private void ValidateTreatDateDiag(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsR(c) || CommonService.IsD(c)) && consentList.Contains(c.Consent))
            {
                List<DSPatients.TreatmentRow> treatmentRows = c.GetTreatmentRows().ToList();
                treatmentRows.ForEach(t =>
                {
                    // Empty dates skip only the current row, so later treatment rows of the same
                    // case are still checked.
                    if (!Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(t.TreatmentInitiation))
                    {
                        // The comparison is strict, so a treatment starting on the diagnosis day
                        // passes.
                        if ((c.Consent == "Y") && 
                            PossibleValuesList.TreatmentTypeList2_used_also_at_Filters.Contains(t.TreatmentType) && c.DateDiagnosis > t.TreatmentInitiation)
                        {
                            string tags = Utils.SetTagNamesFormatted(Xml.DataFields.Consent, Xml.DataFields.TreatmentType, Xml.DataFields.DateDiagnosis, Xml.DataFields.TreatmentInitiation);
                            string values = Utils.SetTagNamesFormatted(c.Consent, t.TreatmentType, c.DateDiagnosis, t.TreatmentInitiation);
                            string message = ErrorMessages.TreatDateDiag;

                            ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Reports each empty ClavienDindo row of a case that has a listed surgery type and a
        /// DateIntroduce year before the indicator year. Cases are selected with
        /// IsCaseInCertifiedYears instead of the all-good-years check, and there is no Consent ==
        /// "Y" test.
        /// </summary>
        private void ValidateClavien1(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // The indicator year is read once, before the filter, so the same year applies to
            // every ClavienDindo row of this case.
            int indicatorYear = CommonService.GetIndicatorYear();
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInCertifiedYears(c) && consentList.Contains(c.Consent))
            {
                // A case with no ClavienDindo rows produces no error here.
                List<DSPatients.ClavienDindoRow> clavienDindoRows = c.GetClavienDindoRows().ToList();

                clavienDindoRows.ForEach(r =>
                {
                    // The year comparison is strict: a DateIntroduce one year before the indicator
                    // year qualifies, but one in the indicator year itself does not. The date must
                    // be present before its Year is read.
                    if (!Utils.isValueEmpty(c.DateIntroduce) && (c.DateIntroduce.Year < indicatorYear &&
                        PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType)) && Utils.isValueEmpty(r.ClavienDindo))
                    {
                        string tags = Utils.SetTagNamesFormatted(Xml.DataFields.DateIntroduce, Xml.DataFields.SurgeryType, Xml.DataFields.ClavienDindo);
                        string values = Utils.SetTagNamesFormatted(c.DateIntroduce, c.SurgeryType, r.ClavienDindo);
                        string message = ErrorMessages.Clavien;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tags, values, message);
                    }
                });
            }
        }
        #endregion
    }
}
