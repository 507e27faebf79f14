/*
 * Serialises a patient dataset into a single XML string whose Tudok_PCOStudy root holds a Tudok
 * header, a PCO and centre header, and a Patients list. BuildTudokAndPCOXmlAsString creates one
 * XmlWriter and passes it through WritePatientData and the Write* helpers. Each helper opens and
 * closes its own elements, so the order of the calls is exactly the element order in the output.
 * Four flags (anonymised, Velnovio research, compare, ProKontinenz research) decide which
 * patients, cases and surveys the filter methods keep, and which identifiers, birthdays and
 * research-only elements are written. In anonymised exports, stored patient and case IDs are
 * replaced by sequential numbers derived from the centre pseudonym.
 */
using OP.BusinessLayer.Enums;
using OP.BusinessLayer.Service.Exports.XML.Model;
using OP.BusinessLayer.Service.Research;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace OP.BusinessLayer.Service.Exports.XML
{
    using log4net;
    using OP.BusinessLayer.Service.Common;
    using OP.Data;

    /// <summary>
    /// Has no instance fields. Everything that belongs to one export lives in locals and in the
    /// XmlWriter passed from method to method, so an instance carries nothing from one call to the
    /// next.
    /// </summary>
    public class XmlBuilder
    {
        // constants
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// It build the xml with exported tudok data and pco data.
        /// </summary>
        /// <param name="data">The data to be exported.</param>
        public string BuildTudokAndPCOXmlAsString(TudokPCODataModel data, bool isAnonymized = false, bool isResearchVelnovioExport = false, bool isCompareExport = false, bool isResearchProKontinenzExport = false)
        {
            // A null model yields an empty string, not an XML document with an empty root, so
            // callers must read an empty result as "nothing exported". The flags are independent
            // booleans and more than one may be true. The helpers test them in different orders:
            // the centre name checks Velnovio first, while case selection checks the two research
            // flags before compare.
            if (data == null) return string.Empty;

            XmlWriterSettings settings = XmlHelper.DefineXMLWriterSettings();
            using (TextWriter sWriter = new Utf8StringWriter())
            using (XmlWriter writer = XmlWriter.Create(sWriter, settings))
            {
                try
                {
                    // Emits the XML declaration before the root element, so the returned string is
                    // a complete document on its own.
                    writer.WriteStartDocument();
                    // The root carries a fixed version attribute of "1.0", whatever the flags are.
                    writer.WriteStartElement("Tudok_PCOStudy");
                    writer.WriteAttributeString("version", "1.0");

                    // The header blocks come first, Tudok_InfoXML and then PCO_InfoXML. Only after
                    // them does WritePatientData append Patients, so the root always has these
                    // three children in this order.
                    this.WriteTudokInfoXml(writer, data);
                    this.WritePCOInfoXml(writer, data, isAnonymized, isResearchVelnovioExport, isCompareExport, isResearchProKontinenzExport);

                    this.WritePatientData(data, isAnonymized, isResearchVelnovioExport, isCompareExport, isResearchProKontinenzExport, writer);

                    // Closes Tudok_PCOStudy. Every helper must have balanced its own start and end
                    // calls by this point, otherwise this call would close the wrong element.
                    writer.WriteEndElement();

                    // Flush moves anything still buffered in the XmlWriter into sWriter. Without
                    // it, the string read below could lack the final closing tags.
                    writer.Flush();
                    writer.Close();
                    writer.Dispose();
                }
                catch (Exception ex)
                {
                    // The exception is logged and then rethrown, so a caller sees the failure and
                    // never receives a partly written string.
                    log.Error("Error creating the epic xml.", ex);
                    throw ex;
                }

                // Read after the XmlWriter has been flushed and closed, so the text holds the
                // whole document.
                return sWriter.ToString();
            }
        }

        /// <summary>
        /// Writes the Patients element. Patients come from GetFilteredPatients and are shuffled.
        /// Each one that passes ArePatientConditionsFulfilled becomes one Patient element holding
        /// BasicInformation, then Tudok_Info with the selected cases, then PCO_Info with cycles and
        /// surveys, and for ProKontinenz exports a ProKontinenz block. Patients that fail the check
        /// are skipped and do not use up a custom ID.
        /// </summary>
        private void WritePatientData(TudokPCODataModel data, bool isAnonymized, bool isResearchVelnovioExport, bool isCompareExport, bool isResearchProKontinenzExport, XmlWriter writer)
        {
            bool isPCOXMLSuccessfullyLoaded = data.IsPCOXMLSuccessfullyLoaded;
            int pseudonymCenterNameValue = data.PseudonymCenterName; // center register number
            // Base for anonymised patient IDs: the pseudonym times one million, plus 100000. With
            // pseudonym 42 the base is 42100000. The first patient written gets 42100001, because
            // the value is pre-incremented before each use.
            long customPatientId = pseudonymCenterNameValue * 1000000 + 100000;
            // Declared outside the lambdas so that the value set at patient level is visible to,
            // and incremented inside, the nested per-case lambda.
            long customCaseId;

            writer.WriteStartElement("Patients");

            // Patient selection has two stages. GetFilteredPatients applies the export-type filter
            // to the whole list, and then each patient is checked again with
            // ArePatientConditionsFulfilled inside the loop.
            var patientList = GetFilteredPatients(data, isResearchProKontinenzExport);
            // Patients are written in the order returned by Shuffle, and custom IDs are handed out
            // in that same order. A patient's anonymised ID therefore does not follow the stored
            // list order.
            var patientListShuffled = patientList.Shuffle();

            patientListShuffled.ForEach(pat =>
            {
                if (this.ArePatientConditionsFulfilled(pat, isResearchVelnovioExport, isResearchProKontinenzExport, isCompareExport, data.IsUnusableCaseDataExcluded))
                {
                    // Pre-increments the patient counter and derives the case base for that
                    // patient. Patient 42100001 gives 421000010, and its cases become 421000011,
                    // 421000012 and so on, because the counter is raised once per case before
                    // writing.
                    customCaseId = ++customPatientId * 10;

                    /*Patients_Start*/
                    writer.WriteStartElement("Patient");

                    // Write tudokBasicInformation
                    this.WriteTudokBasicInformationData(writer, pat, isAnonymized, isCompareExport, customPatientId);

                    // Write Tudok_Info
                    writer.WriteStartElement("Tudok_Info");

                    // Studycases data
                    writer.WriteStartElement("StudyCases");

                    // Cases are chosen separately from the patient check. A patient passes if any
                    // stored case meets the conditions, but only cases that pass both the
                    // export-type filter and AreCaseConditionsFulfilled are written. StudyCases
                    // can therefore be empty for a patient who is written.
                    List<DSPatients.CaseRow> cases = GetFilteredCases(isResearchVelnovioExport, isResearchProKontinenzExport, isCompareExport, pat, data);

                    // Cases keep the order returned by GetFilteredCases, which is their stored
                    // order; only patients are shuffled.
                    cases.ForEach(studyCase =>
                    {
                        writer.WriteStartElement("Case");

                        // Raised before use, so the first case of a patient ends in 1, not 0.
                        customCaseId++;
                        // Research is the first child of Case and appears only in the research and
                        // compare modes. WriteResearch reads every value from the case's first
                        // Research row.
                        if (isResearchVelnovioExport || isCompareExport || isResearchProKontinenzExport) this.WriteResearch(writer, studyCase);
                        // The remaining sections follow in a fixed order. Tumour boards,
                        // radiotherapies, treatments, questionnaires and follow-ups are written as
                        // repeated elements with no wrapper, so a case without such rows simply
                        // has none of those elements.
                        this.WriteCaseInformation(writer, studyCase, isAnonymized, customCaseId);
                        this.WriteDiagnosis(writer, studyCase);
                        this.WriteTumourBoards(writer, studyCase);
                        this.WriteSurgery(writer, studyCase);
                        this.WriteSurgeryCourse(writer, studyCase);
                        this.WritePostoperativeHistology(writer, studyCase);
                        this.WriteRadiotherapies(writer, studyCase);
                        // The Velnovio flag is passed on so that GetTreatmentType can rewrite
                        // certain treatment codes for that export only.
                        this.WriteTreatments(writer, studyCase, isResearchVelnovioExport);
                        this.WriteDKGQuestionnaires(writer, studyCase);
                        this.WriteFollowUps(writer, studyCase);

                        writer.WriteEndElement(); //<!--/Case-->
                    });

                    //close the elements
                    writer.WriteEndElement(); //<!--/StudyCases-->
                    // Tudok_Info is closed here, so PCO_Info becomes its sibling under Patient,
                    // not its child.
                    writer.WriteEndElement(); //<!--/Tudok_Info-->

                    //Open Elements
                    writer.WriteStartElement("PCO_Info");

                    // PCO data
                    if (pat.IsPCOPatient)
                    {
                        // Only PCO patients get Info and Cycle children. For any other patient,
                        // PCO_Info is still written but stays empty.
                        this.WritePCOPatientInfoWithAttributes(writer, pat, isAnonymized, customPatientId);

                        // write cycles
                        pat.GetCyclesRows().ToList().ForEach(
                            cycle =>
                            {
                                //cycles
                                writer.WriteStartElement("Cycle");

                                // Each Cycle holds its Info element first and its surveys after
                                // it. Surveys are selected per cycle by
                                // WriteSurveysWithAttributes.
                                this.WriteCycleInfoWithAttributes(writer, cycle);

                                // surveys
                                WriteSurveysWithAttributes(writer, cycle, isResearchVelnovioExport, isResearchProKontinenzExport, isCompareExport);

                                writer.WriteEndElement(); // <!--/Cycle-->
                            });
                    }

                    //close the elements
                    writer.WriteEndElement(); //<!--/PCO_Info-->
                    // ProKontinenz comes after PCO_Info and is the last child of Patient; other
                    // exports omit it.
                    if (isResearchProKontinenzExport) this.WriteProKontinenz(writer, pat);
                    writer.WriteEndElement(); //<!--/Patient-->
                    /*Patients_End*/
                }
            });
            // Closes Patients even when no patient was written, so an empty selection still yields
            // an empty Patients element.
            writer.WriteEndElement(); //<!--/Patients-->
        }

        /// <summary>
        /// Applies the export-type filter to whole patients: a patient stays if at least one of its
        /// cases matches. The branches are tried in order and only the first one that holds is
        /// used. A ProKontinenz export whose ExportType matches one of the first three branches
        /// therefore gets that filter instead of the study-patient filter.
        /// </summary>
        private static IEnumerable<DSPatients.PatientRow> GetFilteredPatients(TudokPCODataModel data, bool isResearchProKontinenzExport = false)
        {
            IEnumerable<DSPatients.PatientRow> patientList = null;

            // The date filters need both DateStart and DateEnd. If either is missing, the date
            // export type is ignored and a later branch applies, possibly the unfiltered list.
            // Both bounds are inclusive and are compared as full DateTime values.
            if (data.ExportType == XMLCompareExportTypes.FilteredByDateIntroduce && data.DateStart.HasValue && data.DateEnd.HasValue)
            {
                // Filter patients by date introduce of their Cases
                patientList = data.PatientList.Where(p => p.GetCaseRows().Any(c => c.DateIntroduce >= (DateTime)data.DateStart && c.DateIntroduce <= (DateTime)data.DateEnd));
            }
            else if (data.ExportType == XMLCompareExportTypes.FilteredByDateDiagnosis && data.DateStart.HasValue && data.DateEnd.HasValue)
            {
                // Filter patients by date diagnosis of their Cases
                patientList = data.PatientList.Where(p => p.GetCaseRows().Any(c => c.DateDiagnosis >= (DateTime)data.DateStart && c.DateDiagnosis <= (DateTime)data.DateEnd));
            }
            else if (data.ExportType == XMLCompareExportTypes.CustomFilterForCenterCYLALIA)
            {
                // custom centre filter, only import Cases with introduce date of in this year that have tumour board entries for surgical procedure to be done
                patientList = data.PatientList.Where(p => p.GetCaseRows().Any(c => c.DateIntroduce.Year == data.YearIntroduceForCompareXML && c.PrimaryTumour == "P" && c.GetTumourBoardsRows().Any(t => t.BoardTime == "PRE")));
            }
            else if (isResearchProKontinenzExport)
            {
                // select only study patients from ProKontinez
                patientList = data.PatientList.Where(p => p.IsProKontinenzPatient && p.StudyPatientProKontinenz);
            }
            else
            {
                // No export-type filter applies here: every patient goes on to the per-patient
                // check in WritePatientData.
                patientList = data.PatientList;
            }

            // The result is a deferred LINQ query over PatientList. It is evaluated when Shuffle
            // enumerates it.
            return patientList;
        }

        /// <summary>
        /// Picks which cases of one patient are written. The export-type filters mirror
        /// GetFilteredPatients but apply to each case; the ProKontinenz study-patient filter has no
        /// case-level counterpart. The surviving cases must then pass AreCaseConditionsFulfilled,
        /// and the result is materialised into a list so that ForEach can run over it.
        /// </summary>
        private List<DSPatients.CaseRow> GetFilteredCases(bool isResearchVelnovioExport, bool isResearchProKontinenzExport, bool isCompareExport, DSPatients.PatientRow pat, TudokPCODataModel data)
        {
            IEnumerable<DSPatients.CaseRow> cases = null;
            // Uses the same inclusive bounds as the patient filter, and the same fallback to later
            // branches when a date is missing.
            if (data.ExportType == XMLCompareExportTypes.FilteredByDateIntroduce && data.DateStart.HasValue && data.DateEnd.HasValue)
            {
                // Filter Cases by date introduce
                cases = pat.GetCaseRows().Where(c => c.DateIntroduce >= (DateTime)data.DateStart && c.DateIntroduce <= (DateTime)data.DateEnd);
            }
            else if (data.ExportType == XMLCompareExportTypes.FilteredByDateDiagnosis && data.DateStart.HasValue && data.DateEnd.HasValue)
            {
                // Filter Cases by date diagnosis
                cases = pat.GetCaseRows().Where(c => c.DateDiagnosis >= (DateTime)data.DateStart && c.DateDiagnosis <= (DateTime)data.DateEnd);
            }
            else if (data.ExportType == XMLCompareExportTypes.CustomFilterForCenterCYLALIA)
            {
                // custom centre filter, only import Cases with introduce date of in this year that have tumour board entries for surgical procedure to be done
                cases = pat.GetCaseRows().Where(c => c.DateIntroduce.Year == data.YearIntroduceForCompareXML && c.PrimaryTumour == "P" && c.GetTumourBoardsRows().Any(t => t.BoardTime == "PRE"));
            }
            else
            {
                // Any other export type keeps all of the patient's cases for the condition check
                // that follows.
                cases = pat.GetCaseRows();
            }

            // Now select only cases that fulfill the conditions
            return cases.Where(c => AreCaseConditionsFulfilled(c, isResearchVelnovioExport, isResearchProKontinenzExport, isCompareExport, data.IsUnusableCaseDataExcluded)).ToList();
        }

        /// <summary>
        /// Decides whether a patient is written at all. In research or compare modes, the patient
        /// passes when at least one stored case passes AreCaseConditionsFulfilled with the same
        /// flags. In other modes, at least one case must have consent and a DateIntroduce on or
        /// after the PCO study start date from the general overview, and that start date must not
        /// satisfy IsDateMinValue. The patient's StatusPatient must also be one of the accepted
        /// statuses.
        /// </summary>
        private bool ArePatientConditionsFulfilled(DSPatients.PatientRow pat, bool isResearchVelnovioExport, bool isResearchProKontinenzExport, bool isCompareExport, bool isUnusableCaseDataExcluded)
        {
            // A new DataManager is created on each call. The general overview is read through it
            // only in the non-research branch.
            DataManager dm = new DataManager();

            if (isResearchVelnovioExport || isResearchProKontinenzExport || isCompareExport)
            {
                return pat.GetCaseRows().Any(c => AreCaseConditionsFulfilled(c, isResearchVelnovioExport, isResearchProKontinenzExport, isCompareExport, isUnusableCaseDataExcluded));
            }
            else
            {
                DateTime pcoStudyStartDate = dm.GetGeneralOverviewStandardDTO().PCOStudyStartDate;
                var evaluableCasesInAnalysisPeriod_PCO = dm.GetGeneralOverviewStandardDTO().CaseDataEvaluable_AnalysisPeriod_PCO;

                // The status test reads c.PatientRow, which for the patient's own cases is this
                // patient, so it gives the same answer for every case; only the consent and date
                // tests vary per case. Case selection in this mode later checks consent only, so
                // cases introduced before the start date are still written for a patient who
                // passes.
                return pat.GetCaseRows().Any(c => IsCaseWithConsent(c) && c.DateIntroduce >= pcoStudyStartDate && !pcoStudyStartDate.IsDateMinValue()
                                          && this.IsPatientStatusNotDeactivated(c.PatientRow.StatusPatient));
            }
        }

        /// <summary>
        /// Returns true only for the five listed statuses. Any other text, including null, counts
        /// as deactivated. The comparison is exact and case-sensitive against the ToDescription
        /// texts, so the stored status must match those texts character for character.
        /// </summary>
        public bool IsPatientStatusNotDeactivated(string statusPatient)
        {
            List<string> acceptedStatuses = new List<string>()
            {
                ConstantsBL.ConstantsPCOSurvey.PatientStatus.Generated_inactive.ToDescription(),
                ConstantsBL.ConstantsPCOSurvey.PatientStatus.Active.ToDescription(),
                ConstantsBL.ConstantsPCOSurvey.PatientStatus.Dropout.ToDescription(),
                ConstantsBL.ConstantsPCOSurvey.PatientStatus.Lost.ToDescription(),
                ConstantsBL.ConstantsPCOSurvey.PatientStatus.Deceased.ToDescription()
            };

            return acceptedStatuses.Contains(statusPatient);
        }

        /// <summary>
        /// The case filter used by GetFilteredCases and by the research path of
        /// ArePatientConditionsFulfilled. Flags are tested in order: either research flag first,
        /// then compare, then the default consent rule. A call with a research flag and compare
        /// both set therefore uses the research rule.
        /// </summary>
        public bool AreCaseConditionsFulfilled(DSPatients.CaseRow c, bool isResearchVelnovioExport, bool isResearchProKontinenzExport, bool isCompareExport, bool isUnusableCaseDataExcluded)
        {
            DataManager dm = new DataManager();

            if (isResearchVelnovioExport || isResearchProKontinenzExport)
            {
                var evaluableCasesInAnalysisPeriod_PCO = dm.GetGeneralOverviewStandardDTO().CaseDataEvaluable_AnalysisPeriod_PCO;
                // The case must be a member of the evaluable-cases list from the general overview.
                // A case missing from that list is never exported in the research modes, whatever
                // its consent value.
                return evaluableCasesInAnalysisPeriod_PCO.Contains(c);
            }
            else if (isCompareExport)
            {
                // export only related cases in order to compare with Orbis
                if (isUnusableCaseDataExcluded)
                {
                    // With unusable data excluded, only cases listed in
                    // CaseDataIncludedInBasicData_Total pass.
                    var processedCases = dm.GetGeneralOverviewStandardDTO().CaseDataIncludedInBasicData_Total;
                    return processedCases.Contains(c);
                }
                else
                {
                    // Without that exclusion, every case passes in compare mode, whether or not it
                    // has consent.
                    return true;
                }
            }
            else
            {
                // Plain exports check consent only at case level; dates and statuses are checked
                // at patient level.
                return IsCaseWithConsent(c);
            }
        }

        /// <summary>
        /// Only the exact value "Y" counts as consent. "y", null and any other value count as no
        /// consent.
        /// </summary>
        public static bool IsCaseWithConsent(DSPatients.CaseRow c)
        {
            return c.Consent == "Y";
        }

        /// <summary>
        /// Writes the Tudok header: the export date formatted by FormatDateForXMLExport, then the
        /// Tudocu name and version from InfoXml, in that order.
        /// </summary>
        private void WriteTudokInfoXml(XmlWriter writer, TudokPCODataModel data)
        {
            // open element
            writer.WriteStartElement("Tudok_InfoXML");

            // write elements
            writer.WriteElementString("DateXML", data.InfoXml.DateXML.FormatDateForXMLExport());
            writer.WriteElementString("NameTudocu", data.InfoXml.NameTudocu);
            writer.WriteElementString("VersionTudocu", data.InfoXml.VersionTudocu);

            // close element
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes PCO_InfoXML with the generation date and a Center block. Center holds CenterName,
        /// all centre statuses, the language, the Movember status and, in research or compare
        /// modes, ResearchCentre. All of these are children of Center, because Center is closed
        /// only at the end.
        /// </summary>
        private void WritePCOInfoXml(XmlWriter writer, TudokPCODataModel data, bool isAnonymized, bool isResearchVelnovioExport, bool isCompareExport, bool isResearchProKontinenzExport)
        {
            // open element
            writer.WriteStartElement("PCO_InfoXML");

            // Without a PCO XML (nor a study-cases XML) the values of the PCO header stay empty.
            writer.WriteElementString("DateGenerated", data.InfoXmlPCO?.DateXML.FormatDateForXMLExport());

            //<Center>
            writer.WriteStartElement("Center");
            // The centre name is pseudonymised only when a Velnovio export is also anonymised. Every
            // other anonymised export still writes a real centre identifier.
            if (isResearchVelnovioExport && isAnonymized)
            {
                // CenterName replaced with the unique value in an XML file
                writer.WriteElementString("CenterName", data.PseudonymCenterName.ToString());
            }
            else if (isCompareExport)
            {
                // Compare exports write the centre register number, whether or not they are
                // anonymised.
                writer.WriteElementString("CenterName", data.CenterRegNr);
            }
            else if (isResearchProKontinenzExport)
            {
                // The ProKontinenz branch and the default branch both write the stored PCO centre
                // name.
                writer.WriteElementString("CenterName", data.OriginalPCOCenterName);
            }
            else
            {
                writer.WriteElementString("CenterName", data.OriginalPCOCenterName);
            }

            //<Statuses>
            writer.WriteStartElement("Statuses");
            // Writes one Status element per centre status row. With no rows, Statuses stays empty.
            WriteEachCenterStatusDataWithAttributes(writer, data);
            writer.WriteEndElement(); //</Statuses>

            //<Language>
            writer.WriteStartElement("Language");
            // When InfoXmlPCO is null, the null-conditional chain yields null. XmlWriter then
            // writes an empty attribute value and no text, so the element still appears.
            writer.WriteAttributeString("name", data.InfoXmlPCO?.LanguageName);
            writer.WriteString(data.InfoXmlPCO?.LanguageID.ToString());
            writer.WriteEndElement();

            //<MovemberStatus>
            writer.WriteStartElement("MovemberStatus");
            writer.WriteAttributeString("name", data.InfoXmlPCO?.MovemberStatusName);
            writer.WriteString(data.InfoXmlPCO?.MovemberStatusID.ToString());
            writer.WriteEndElement();

            // ResearchCentre is added only for research and compare exports.
            if (isResearchVelnovioExport || isCompareExport || isResearchProKontinenzExport)
            {
                WriteResearchCentre(writer, data);
            }

            // close elements
            writer.WriteEndElement(); // </Center>
            // Two end calls close Center and then PCO_InfoXML, matching the two start calls above.
            writer.WriteEndElement(); // </PCO_InfoXML>
        }

        private static void WriteResearchCentre(XmlWriter writer, TudokPCODataModel data)
        {
            //<ResearchCentre>
            writer.WriteStartElement("ResearchCentre");
            // WriteElementString writes the returned string as escaped text. Any markup in it
            // appears as escaped characters, not as child elements.
            writer.WriteElementString("PROMStatusXML", GetPROMStatusXML(data));
            //close element
            writer.WriteEndElement(); // </ResearchCentre>
        }

        private static string GetPROMStatusXML(TudokPCODataModel data)
        {
            ResearchService rs = new ResearchService();
            // Creates a new ResearchService on each call. The status is built from the whole
            // DSPatients dataset, not from a single patient.
            return rs.GetPROMStatusXML(data.DSPatients);
        }

        /// <summary>
        /// Writes statuses in the order of CenterStatusList. Each one carries the ID as text and
        /// the name as an attribute, followed by the start and end dates formatted for export.
        /// </summary>
        private void WriteEachCenterStatusDataWithAttributes(XmlWriter writer, TudokPCODataModel data)
        {
            foreach (DSPatients.CenterStatusesRow item in data.CenterStatusList)
            {
                //<Status>
                writer.WriteStartElement("Status");

                writer.WriteStartElement("StatusName");
                writer.WriteAttributeString("name", item.StatusName);
                writer.WriteString(item.StatusID.ToString());
                writer.WriteEndElement();

                writer.WriteElementString("StatusStartDate", item.StatusStartDate.FormatDateForXMLExport());
                writer.WriteElementString("StatusEndDate", item.StatusEndDate.FormatDateForXMLExport());

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes BasicInformation. In anonymised exports, PatientID is replaced by the custom ID,
        /// which is also used in the PCO Info block. CountryCode, Gender and DateOfDeath are
        /// written from the stored row in every mode.
        /// </summary>
        private void WriteTudokBasicInformationData(XmlWriter writer, DSPatients.PatientRow patRow, bool isAnonymized, bool isCompareExport, long customPatientId)
        {
            // <BasicInformation>
            writer.WriteStartElement("BasicInformation");
            if (isAnonymized)
            {
                // Anonymized send a unique value in the place of identification
                writer.WriteElementString("PatientID", customPatientId.ToString());
            }
            else
            {
                writer.WriteElementString("PatientID", patRow.PatientID);
            }
            writer.WriteElementString("CountryCode", patRow.CountryCode);

            // Birthday is coarsened to 1 July of the birth year unless the export is a
            // non-anonymised compare export, so any birthday in year Y becomes 1 July Y. The
            // anonymised check comes first, so an anonymised compare export also gets the
            // coarsened date.
            if (isAnonymized)
            {
                writer.WriteElementString("Birthday", new DateTime(patRow.Birthday.Year, 7, 1).FormatDateForXMLExport());
            }
            else if (isCompareExport)
            {
                writer.WriteElementString("Birthday", patRow.Birthday.FormatDateForXMLExport());
            }
            else
            {
                writer.WriteElementString("Birthday", new DateTime(patRow.Birthday.Year, 7, 1).FormatDateForXMLExport());
            }

            writer.WriteElementString("Gender", patRow.Gender);
            writer.WriteElementString("DateOfDeath", patRow.DateOfDeath.FormatDateForXMLExport());

            // </BasicInformation>
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write XML data from the Onco Box ProKontinenz
        /// </summary>
        private void WriteProKontinenz(XmlWriter writer, DSPatients.PatientRow pat)
        {
            //<ProKontinenz>
            writer.WriteStartElement("ProKontinenz");
            // Writes the ProKontinenz study data for one patient; each boolean flag becomes "1" or
            // "0". The Status element takes StatusPatientProKontinenz as its name attribute and
            // StatusNameProKontinenz as its text.
            writer.WriteElementString("OncoboxID", pat.OncoBoxIDProKontinenz);
            writer.WriteElementString("Name", pat.UsernameProKontinenz);
            writer.WriteStartElement("Status");
            writer.WriteAttributeString("name", pat.StatusPatientProKontinenz);
            writer.WriteString(pat.StatusNameProKontinenz);
            writer.WriteEndElement();
            writer.WriteElementString("Consent", pat.ConsentProKontinenz ? "1" : "0");
            writer.WriteElementString("StudyPatient", pat.StudyPatientProKontinenz ? "1" : "0");
            writer.WriteElementString("Randomisation", pat.RandomisationProKontinenz ? "1" : "0");
            writer.WriteElementString("T0", pat.T0ProKontinenz ? "1" : "0");
            writer.WriteElementString("T1", pat.T1ProKontinenz ? "1" : "0");
            writer.WriteElementString("T2", pat.T2ProKontinenz ? "1" : "0");
            //</ProKontinenz>
            writer.WriteEndElement();
        }

        private void WriteResearch(XmlWriter writer, DSPatients.CaseRow aCase)
        {
            // Wraps the three research sections in Research, in the order therapy, follow-up,
            // PROM. Each section reads the case's first Research row.
            writer.WriteStartElement("Research");
            // Write therapy data
            this.WriteResearchTherapy(writer, aCase);
            // Write ResearchFollowUp
            this.WriteResearchFollowUp(writer, aCase);
            // Write ResearchPROM
            this.WriteResearchPROM(writer, aCase);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Each field reads the first Research row again through
        /// GetResearchRows().FirstOrDefault(). Dates go through FormatDateForXMLExport, counts
        /// through ToString, and text fields are written as stored.
        /// </summary>
        private void WriteResearchTherapy(XmlWriter writer, DSPatients.CaseRow aCase)
        {
            // <ResearchTherapy>
            writer.WriteStartElement("ResearchTherapy");
            // Age is written only when it is positive: 67 gives "67", while 0 or a negative value
            // gives an empty element.
            writer.WriteElementString("Age", aCase.GetResearchRows().FirstOrDefault().Age > 0 ? aCase.GetResearchRows().FirstOrDefault().Age.ToString() : string.Empty);
            writer.WriteElementString("ComorbiditiesNumber", aCase.GetResearchRows().FirstOrDefault().ComorbiditiesNumber.ToString());
            writer.WriteElementString("PCaAntecedents", aCase.GetResearchRows().FirstOrDefault().PCaAntecedents);
            writer.WriteElementString("Category", aCase.GetResearchRows().FirstOrDefault().Category);
            writer.WriteElementString("CaseCategory", aCase.GetResearchRows().FirstOrDefault().CaseCategory);
            writer.WriteElementString("NumberCases", aCase.GetResearchRows().FirstOrDefault().NumberCases);
            writer.WriteElementString("FirstCase", aCase.GetResearchRows().FirstOrDefault().FirstCase);
            writer.WriteElementString("LastCase", aCase.GetResearchRows().FirstOrDefault().LastCase);
            writer.WriteElementString("DocuDeficits", aCase.GetResearchRows().FirstOrDefault().DocuDeficits);
            writer.WriteElementString("DocuConspicuities", aCase.GetResearchRows().FirstOrDefault().DocuConspicuities);
            writer.WriteElementString("LeadingT", aCase.GetResearchRows().FirstOrDefault().LeadingT);
            writer.WriteElementString("LeadingN", aCase.GetResearchRows().FirstOrDefault().LeadingN);
            writer.WriteElementString("LeadingM", aCase.GetResearchRows().FirstOrDefault().LeadingM);
            writer.WriteElementString("RiskClassification", aCase.GetResearchRows().FirstOrDefault().RiskClassification);
            writer.WriteElementString("LeadingTherapy", aCase.GetResearchRows().FirstOrDefault().LeadingTherapy);
            writer.WriteElementString("TherapyType", aCase.GetResearchRows().FirstOrDefault().TherapyType);
            writer.WriteElementString("TherapyDetail", aCase.GetResearchRows().FirstOrDefault().TherapyDetail);
            writer.WriteElementString("ASpreQuestion", aCase.GetResearchRows().FirstOrDefault().ASpreQuestion);
            writer.WriteElementString("WSpreQuestion", aCase.GetResearchRows().FirstOrDefault().WSpreQuestion);
            writer.WriteElementString("OtherpreQuestion", aCase.GetResearchRows().FirstOrDefault().OtherpreQuestion);
            writer.WriteElementString("OTpreQuestion", aCase.GetResearchRows().FirstOrDefault().OTpreQuestion);
            writer.WriteElementString("ADTpreQuestion", aCase.GetResearchRows().FirstOrDefault().ADTpreQuestion);
            writer.WriteElementString("LeadingTherapyBegin", aCase.GetResearchRows().FirstOrDefault().LeadingTherapyBegin.FormatDateForXMLExport());
            writer.WriteElementString("CutOffDateOncoBox", aCase.GetResearchRows().FirstOrDefault().CutOffDateOncoBox.FormatDateForXMLExport());
            writer.WriteElementString("TumourFreePost", aCase.GetResearchRows().FirstOrDefault().TumourFreePost);
            writer.WriteElementString("AS", aCase.GetResearchRows().FirstOrDefault().AS);
            writer.WriteElementString("WS", aCase.GetResearchRows().FirstOrDefault().WS);
            writer.WriteElementString("EbrtNeoInitiationFirst", aCase.GetResearchRows().FirstOrDefault().EbrtNeoInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("EbrtNeoCount", aCase.GetResearchRows().FirstOrDefault().EbrtNeoCount.ToString());
            writer.WriteElementString("EbrtAdjInitiationFirst", aCase.GetResearchRows().FirstOrDefault().EbrtAdjInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("EbrtAdjCount", aCase.GetResearchRows().FirstOrDefault().EbrtAdjCount.ToString());
            writer.WriteElementString("EbrtDefInitiationFirst", aCase.GetResearchRows().FirstOrDefault().EbrtDefInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("EbrtDefCount", aCase.GetResearchRows().FirstOrDefault().EbrtDefCount.ToString());
            writer.WriteElementString("HdrInitiationFirst", aCase.GetResearchRows().FirstOrDefault().HdrInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("LdrInitiationFirst", aCase.GetResearchRows().FirstOrDefault().LdrInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentCheNeoInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentCheNeoInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentCheNeoCount", aCase.GetResearchRows().FirstOrDefault().TreatmentCheNeoCount.ToString());
            writer.WriteElementString("TreatmentCheAdjInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentCheAdjInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentCheAdjCount", aCase.GetResearchRows().FirstOrDefault().TreatmentCheAdjCount.ToString());
            writer.WriteElementString("TreatmentCheDefInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentCheDefInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentCheDefCount", aCase.GetResearchRows().FirstOrDefault().TreatmentCheDefCount.ToString());
            writer.WriteElementString("TreatmentAdtNeoInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentAdtNeoInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentAdtNeoCount", aCase.GetResearchRows().FirstOrDefault().TreatmentAdtNeoCount.ToString());
            writer.WriteElementString("TreatmentAdtAdjInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentAdtAdjInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentAdtAdjCount", aCase.GetResearchRows().FirstOrDefault().TreatmentAdtAdjCount.ToString());
            writer.WriteElementString("TreatmentAdtDefInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentAdtDefInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentAdtDefCount", aCase.GetResearchRows().FirstOrDefault().TreatmentAdtDefCount.ToString());
            writer.WriteElementString("TreatmentAdtCInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentAdtCInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentAdtCCount", aCase.GetResearchRows().FirstOrDefault().TreatmentAdtCCount.ToString());
            writer.WriteElementString("TreatmentAdtUInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentAdtUInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentAdtUCount", aCase.GetResearchRows().FirstOrDefault().TreatmentAdtUCount.ToString());
            writer.WriteElementString("TreatmentImInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentImInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentImCount", aCase.GetResearchRows().FirstOrDefault().TreatmentImCount.ToString());
            writer.WriteElementString("TreatmentOltInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentOltInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentOltCount", aCase.GetResearchRows().FirstOrDefault().TreatmentOltCount.ToString());
            writer.WriteElementString("TreatmentStInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentStInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentStCount", aCase.GetResearchRows().FirstOrDefault().TreatmentStCount.ToString());
            writer.WriteElementString("TreatmentHifuInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentHifuInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentHifuCount", aCase.GetResearchRows().FirstOrDefault().TreatmentHifuCount.ToString());
            writer.WriteElementString("TreatmentCryoInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentCryoInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentCryoCount", aCase.GetResearchRows().FirstOrDefault().TreatmentCryoCount.ToString());
            writer.WriteElementString("TreatmentHyperInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentHyperInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentHyperCount", aCase.GetResearchRows().FirstOrDefault().TreatmentHyperCount.ToString());
            writer.WriteElementString("TreatmentOtInitiationFirst", aCase.GetResearchRows().FirstOrDefault().TreatmentOtInitiationFirst.FormatDateForXMLExport());
            writer.WriteElementString("TreatmentOtCount", aCase.GetResearchRows().FirstOrDefault().TreatmentOtCount.ToString());
            //</ResearchTherapy>
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the follow-up summary from the first Research row. Dates are formatted for
        /// export; text fields pass through unchanged.
        /// </summary>
        private void WriteResearchFollowUp(XmlWriter writer, DSPatients.CaseRow aCase)
        {
            // <ResearchFollowUp>
            writer.WriteStartElement("ResearchFollowUp");
            writer.WriteElementString("LastDateAlive", aCase.GetResearchRows().FirstOrDefault().LastDateAlive.FormatDateForXMLExport());
            writer.WriteElementString("FollowUpType", aCase.GetResearchRows().FirstOrDefault().FollowUpType);
            writer.WriteElementString("FollowUpYears", aCase.GetResearchRows().FirstOrDefault().FollowUpYears);
            writer.WriteElementString("NumberFollowUp", aCase.GetResearchRows().FirstOrDefault().NumberFollowUp);
            // LastFUTumourStatus is formatted as a date, unlike LastTumourStatus below, which is
            // written as stored text.
            writer.WriteElementString("LastFUTumourStatus", aCase.GetResearchRows().FirstOrDefault().LastFUTumourStatus.FormatDateForXMLExport());
            writer.WriteElementString("SourceLastFUTumourStatus", aCase.GetResearchRows().FirstOrDefault().SourceLastFUTumourStatus);
            writer.WriteElementString("Lifestatus", aCase.GetResearchRows().FirstOrDefault().Lifestatus);
            writer.WriteElementString("EventBeforeDeath", aCase.GetResearchRows().FirstOrDefault().EventBeforeDeath);
            writer.WriteElementString("LocalRecurrence", aCase.GetResearchRows().FirstOrDefault().LocalRecurrence);
            writer.WriteElementString("FirstLocalRecurrence", aCase.GetResearchRows().FirstOrDefault().FirstLocalRecurrence.FormatDateForXMLExport());
            writer.WriteElementString("BiochemicalRecurrence", aCase.GetResearchRows().FirstOrDefault().BiochemicalRecurrence);
            writer.WriteElementString("FirstBiochemicalRecurrence", aCase.GetResearchRows().FirstOrDefault().FirstBiochemicalRecurrence.FormatDateForXMLExport());
            writer.WriteElementString("DistantMetastasis", aCase.GetResearchRows().FirstOrDefault().DistantMetastasis);
            writer.WriteElementString("FirstDistantMetastasis", aCase.GetResearchRows().FirstOrDefault().FirstDistantMetastasis.FormatDateForXMLExport());
            writer.WriteElementString("SecondMalignancy", aCase.GetResearchRows().FirstOrDefault().SecondMalignancy);
            writer.WriteElementString("FirstSecondMalignancy", aCase.GetResearchRows().FirstOrDefault().FirstSecondMalignancy.FormatDateForXMLExport());
            writer.WriteElementString("LastTumourStatus", aCase.GetResearchRows().FirstOrDefault().LastTumourStatus);
            //</ResearchFollowUp>
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the PROM questionnaire, cycle name and follow-up status as stored in the first
        /// Research row.
        /// </summary>
        private void WriteResearchPROM(XmlWriter writer, DSPatients.CaseRow aCase)
        {
            // <ResearchPROM>
            writer.WriteStartElement("ResearchPROM");
            writer.WriteElementString("PROMQuestionnaire", aCase.GetResearchRows().FirstOrDefault().PROMQuestionnaire);
            writer.WriteElementString("PROMCycleName", aCase.GetResearchRows().FirstOrDefault().PROMCycleName);
            writer.WriteElementString("StatusFUPROM", aCase.GetResearchRows().FirstOrDefault().StatusFUPROM);
            //</ResearchPROM>
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes CaseInformation. Comorbidities and trials are inlined as repeated elements
        /// between the scalar fields, so their position in the output follows this call order.
        /// </summary>
        private void WriteCaseInformation(XmlWriter writer, DSPatients.CaseRow aCase, bool isAnonymized, long customCaseId)
        {
            // <CaseInformation>
            writer.WriteStartElement("CaseInformation");
            writer.WriteElementString("CenterCase", aCase.CenterCase);

            // The anonymised CaseID comes from the counter in WritePatientData, for example
            // 421000011 for the first case of patient 42100001. CenterCase is written as stored in
            // every mode.
            if (isAnonymized)
            {
                writer.WriteElementString("CaseID", customCaseId.ToString());
            }
            else
            {
                writer.WriteElementString("CaseID", aCase.CaseID);
            }

            writer.WriteElementString("DateIntroduce", aCase.DateIntroduce.FormatDateForXMLExport());
            writer.WriteElementString("PrimaryTumour", aCase.PrimaryTumour);
            WriteComorbidities(writer, aCase);
            writer.WriteElementString("PatientIntroduced", aCase.PatientIntroduced);
            writer.WriteElementString("Consent", aCase.Consent);
            WriteTrials(writer, aCase);
            writer.WriteElementString("PsychooncologicalCounseling", aCase.PsychooncologicalCounseling);
            writer.WriteElementString("SocialserviceCounseling", aCase.SocialserviceCounseling);
            //</CaseInformation>
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes Diagnosis. PSALevel goes through GetRoundedDecimalFromString with 4 digits, the
        /// core counts through FormatIntForXMLExport, and Percentage is taken from
        /// PercentageComputed.
        /// </summary>
        private void WriteDiagnosis(XmlWriter writer, DSPatients.CaseRow aCase)
        {
            // open element <Diagnosis>
            writer.WriteStartElement("Diagnosis");

            // write elements
            writer.WriteElementString("DateDiagnosis", aCase.DateDiagnosis.FormatDateForXMLExport());
            writer.WriteElementString("ICD10", aCase.ICD10);
            writer.WriteElementString("BasisDiagnosis", aCase.BasisDiagnosis);
            writer.WriteElementString("PSALevel", aCase.PSALevel.GetRoundedDecimalFromString(4));
            writer.WriteElementString("cT", aCase.cT);
            writer.WriteElementString("cN", aCase.cN);
            writer.WriteElementString("cM", aCase.cM);
            writer.WriteElementString("CoresTaken", aCase.CoresTaken.FormatIntForXMLExport());
            writer.WriteElementString("CoresInvolved", aCase.CoresInvolved.FormatIntForXMLExport());
            writer.WriteElementString("Percentage", aCase.PercentageComputed);
            writer.WriteElementString("preGleason1", aCase.preGleason1);
            writer.WriteElementString("preGleason2", aCase.preGleason2);

            // close element </Diagnosis>
            writer.WriteEndElement(); // </Diagnosis>
        }

        /// <summary>
        /// Writes one Comorbidities element per row, with no wrapper; a case with no rows gets
        /// none.
        /// </summary>
        private void WriteComorbidities(XmlWriter writer, DSPatients.CaseRow caseRow)
        {
            caseRow.GetComorbiditiesRows().ToList().ForEach(item => { writer.WriteElementString("Comorbidities", item.Comorbidity); });
        }

        private void WriteTrials(XmlWriter writer, DSPatients.CaseRow caseRow)
        {
            // Writes one Trial element per row, with its value passed through
            // FormatDateForXMLExport.
            caseRow.GetTrialsRows().ToList().ForEach(item => { writer.WriteElementString("Trial", item.Trial.FormatDateForXMLExport()); });
        }

        /// <summary>
        /// Writes one TumourBoard element per row directly under Case, with the formatted date and
        /// the stored BoardTime.
        /// </summary>
        private void WriteTumourBoards(XmlWriter writer, DSPatients.CaseRow caseRow)
        {
            caseRow.GetTumourBoardsRows().ToList().ForEach(item =>
            {
                writer.WriteStartElement("TumourBoard");
                writer.WriteElementString("BoardDate", item.BoardDate.FormatDateForXMLExport());
                writer.WriteElementString("BoardTime", item.BoardTime);
                writer.WriteEndElement();
            });
        }

        /// <summary>
        /// Surgery is written for every case, whatever the case holds, and takes its fields from
        /// the case row itself.
        /// </summary>
        private void WriteSurgery(XmlWriter writer, DSPatients.CaseRow caseRow)
        {
            // <Surgery>
            writer.WriteStartElement("Surgery");

            writer.WriteElementString("SurgeryDate", caseRow.SurgeryDate.FormatDateForXMLExport());
            writer.WriteElementString("SurgeryType", caseRow.SurgeryType);
            writer.WriteElementString("Lymphadenectomy", caseRow.Lymphadenectomy);
            writer.WriteElementString("SurgicalMethod", caseRow.SurgicalMethod);
            writer.WriteElementString("Nervesparing", caseRow.Nervesparing);
            writer.WriteElementString("Surgeon1", caseRow.Surgeon1);
            writer.WriteElementString("Surgeon2", caseRow.Surgeon2);

            // </Surgery>
            writer.WriteEndElement();
        }

        private void WriteSurgeryCourse(XmlWriter writer, DSPatients.CaseRow caseRow)
        {
            // <SurgeryCourse>
            writer.WriteStartElement("SurgeryCourse");

            writer.WriteElementString("Revision", caseRow.Revision);
            // Zero or more ClavienDindo elements follow Revision inside SurgeryCourse, one per
            // row.
            caseRow.GetClavienDindoRows().ToList().ForEach(item => { writer.WriteElementString("ClavienDindo", item.ClavienDindo); });

            // </SurgeryCourse>
            writer.WriteEndElement();
        }

        /// <summary>
        /// Always written for every case. Node counts go through FormatIntForXMLExport; the other
        /// fields are written as stored.
        /// </summary>
        private void WritePostoperativeHistology(XmlWriter writer, DSPatients.CaseRow caseRow)
        {
            // <PostoperativeHistology>
            writer.WriteStartElement("PostoperativeHistology");

            writer.WriteElementString("IncidentalFinding", caseRow.IncidentalFinding);
            writer.WriteElementString("pT", caseRow.pT);
            writer.WriteElementString("pN", caseRow.pN);
            writer.WriteElementString("pM", caseRow.pM);
            writer.WriteElementString("postGleason1", caseRow.postGleason1);
            writer.WriteElementString("postGleason2", caseRow.postGleason2);
            writer.WriteElementString("NodesTaken", caseRow.NodesTaken.FormatIntForXMLExport());
            writer.WriteElementString("NodesInvolved", caseRow.NodesInvolved.FormatIntForXMLExport());
            writer.WriteElementString("MarginStatus", caseRow.MarginStatus);
            writer.WriteElementString("MarginStatusFocal", caseRow.MarginStatusFocal);

            // </PostoperativeHistology>
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes one Radiotherapy element per row directly under Case. Dose and Fraction are
        /// rounded to 4 digits, and the CTCAEGrade and Domain rows follow RadiotherapyEnd as
        /// repeated children.
        /// </summary>
        private void WriteRadiotherapies(XmlWriter writer, DSPatients.CaseRow caseRow)
        {
            caseRow.GetRadiotherapiesRows().ToList().ForEach(item =>
            {
                // <Radiotherapy>
                writer.WriteStartElement("Radiotherapy");

                writer.WriteElementString("RadiotherapyType", item.RadiotherapyType);
                writer.WriteElementString("RadiotherapyTime", item.RadiotherapyTime);
                writer.WriteElementString("RadiotherapyIntent", item.RadiotherapyIntent);
                writer.WriteElementString("RadiotherapyInitiation", item.RadiotherapyInitiation.FormatDateForXMLExport());
                writer.WriteElementString("Dose", item.Dose.GetRoundedDecimalFromString(4));
                writer.WriteElementString("Fraction", item.Fraction.GetRoundedDecimalFromString(4));
                writer.WriteElementString("OngoingRadio", item.OngoingRadio);
                writer.WriteElementString("RadiotherapyEnd", item.RadiotherapyEnd.FormatDateForXMLExport());
                item.GetCTCAEGradesRows().ToList().ForEach(row => { writer.WriteElementString("CTCAEGrade", row.CTCAEGrade); });
                item.GetDomainsRows().ToList().ForEach(row => { writer.WriteElementString("Domain", row.Domain); });

                // </Radiotherapy>
                writer.WriteEndElement();
            });
        }

        /// <summary>
        /// Writes one Treatment element per row. The dates are formatted for export and the text
        /// fields are written as stored.
        /// </summary>
        private void WriteTreatments(XmlWriter writer, DSPatients.CaseRow caseRow, bool isResearchVelnovioExport)
        {
            caseRow.GetTreatmentRows().ToList().ForEach(item =>
            {
                // <Treatment>
                writer.WriteStartElement("Treatment");
                // Only the Velnovio export rewrites the treatment type. All other exports keep the
                // stored code.
                writer.WriteElementString("TreatmentType", GetTreatmentType(item.TreatmentType, isResearchVelnovioExport));
                writer.WriteElementString("TreatmentTime", item.TreatmentTime);
                writer.WriteElementString("TreatmentIntent", item.TreatmentIntent);
                writer.WriteElementString("TreatmentInitiation", item.TreatmentInitiation.FormatDateForXMLExport());
                writer.WriteElementString("OngoingTreatment", item.OngoingTreatment);
                writer.WriteElementString("TreatmentEnd", item.TreatmentEnd.FormatDateForXMLExport());
                // </Treatment>
                writer.WriteEndElement();
            });
        }

        private string GetTreatmentType(string treatmentType, bool isResearchVelnovioExport)
        {
            if (isResearchVelnovioExport)
            {
                // These five codes are exported as "OLT" for Velnovio. Any other code, including
                // null, passes through unchanged.
                List<string> listOltToSeeAsOlt = new List<string>() { "VTP", "IEP", "RFA", "SBRT", "OFT" };
                // Contains compares exactly and is case-sensitive: "SBRT" becomes "OLT", but
                // "sbrt" does not.
                if (listOltToSeeAsOlt.Contains(treatmentType))
                    return "OLT";
                else
                    return treatmentType;
            }
            else
            {
                return treatmentType;
            }
        }

        /// <summary>
        /// Writes one DKGQuestionnaire per row. The PSA value is rounded to 4 digits, and the four
        /// score fields go through FormatIntForXMLExport.
        /// </summary>
        private void WriteDKGQuestionnaires(XmlWriter writer, DSPatients.CaseRow caseRow)
        {
            caseRow.GetDKGQuestionnaireRows().ToList().ForEach(item =>
            {
                // <DKGQuestionnaire>
                writer.WriteStartElement("DKGQuestionnaire");

                writer.WriteElementString("DateDKGQuestionnaire", item.DateDKGQuestionnaire.FormatDateForXMLExport());
                writer.WriteElementString("TimeDKGQuestionnaire", item.TimeDKGQuestionnaire);
                writer.WriteElementString("PSADKGQuestionnaire", item.PSADKGQuestionnaire.GetRoundedDecimalFromString(4));
                writer.WriteElementString("PSADateDKGQuestionnaire", item.PSADateDKGQuestionnaire.FormatDateForXMLExport());
                writer.WriteElementString("LifeDKGQuestionnaire", item.LifeDKGQuestionnaire.FormatIntForXMLExport());
                writer.WriteElementString("HealthDKGQuestionnaire", item.HealthDKGQuestionnaire.FormatIntForXMLExport());
                writer.WriteElementString("ICIQDKGQuestionnaire", item.ICIQDKGQuestionnaire.FormatIntForXMLExport());
                writer.WriteElementString("IIEFDKGQuestionnaire", item.IIEFDKGQuestionnaire.FormatIntForXMLExport());

                // </DKGQuestionnaire>
                writer.WriteEndElement();
            });
        }

        /// <summary>
        /// Writes one FollowUp per row. FollowUpPSA is rounded to 4 digits and the three event
        /// dates are formatted for export.
        /// </summary>
        private void WriteFollowUps(XmlWriter writer, DSPatients.CaseRow caseRow)
        {
            caseRow.GetFollowUpRows().ToList().ForEach(item =>
            {
                // <FollowUp>
                writer.WriteStartElement("FollowUp");

                writer.WriteElementString("FollowUpDate", item.FollowUpDate.FormatDateForXMLExport());
                writer.WriteElementString("LifeStatus", item.LifeStatus);
                writer.WriteElementString("FollowUpPSA", item.FollowUpPSA.GetRoundedDecimalFromString(4));
                writer.WriteElementString("LocalRecurrence", item.LocalRecurrence);
                writer.WriteElementString("DateRecurrence", item.DateRecurrence.FormatDateForXMLExport());
                writer.WriteElementString("BiochemicalRecurrence", item.BiochemicalRecurrence);
                writer.WriteElementString("DateBiochemical", item.DateBiochemical.FormatDateForXMLExport());
                writer.WriteElementString("Metastasis", item.Metastasis);
                writer.WriteElementString("DateMetastasis", item.DateMetastasis.FormatDateForXMLExport());
                // The element names use the spelling "Tumour", while the columns are TumorStatus
                // and SecondaryTumor. Output names are set here, independently of the column
                // names.
                writer.WriteElementString("TumourStatus", item.TumorStatus);
                writer.WriteElementString("SecondaryTumour", item.SecondaryTumor);

                // </FollowUp>
                writer.WriteEndElement();
            });
        }

        /// <summary>
        /// pco PatientInfo
        /// </summary>
        private void WritePCOPatientInfoWithAttributes(XmlWriter writer, DSPatients.PatientRow patient, bool isAnonymized, long customPatientId)
        {
            //<Info>
            writer.WriteStartElement("Info");
            // Anonymised exports write the same custom ID as both OncoboxID and Name. This matches
            // the PatientID in BasicInformation, so all three identifiers agree within one Patient
            // element.
            if (isAnonymized)
            {
                // Anonymized send a unique value in the place of identification
                writer.WriteElementString("OncoboxID", customPatientId.ToString());
                writer.WriteElementString("Name", customPatientId.ToString());
            }
            else
            {
                writer.WriteElementString("OncoboxID", patient.OncoBoxPatIDFromPCO);
                writer.WriteElementString("Name", patient.UsernamePCO);
            }

            //<Status>
            writer.WriteStartElement("Status");
            // The status name goes in the attribute and the stored status value goes in as text.
            // The two elements that follow use the same pattern of a name attribute plus an ID as
            // text.
            writer.WriteAttributeString("name", patient.StatusName);
            writer.WriteString(patient.StatusPatient);
            writer.WriteEndElement();

            //<PrefferedQuestioningMode>
            writer.WriteStartElement("PrefferedQuestioningMode");
            writer.WriteAttributeString("name", patient.PrefferedQuestioningModeName);
            writer.WriteString(patient.PrefferedQuestioningModeID.ToString());
            writer.WriteEndElement();

            //<PrefferedLanguage>
            writer.WriteStartElement("PrefferedLanguage");
            writer.WriteAttributeString("name", patient.PrefferedLanguageName);
            writer.WriteString(patient.PrefferedLanguageID.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// pco CycleInfo
        /// </summary>
        private void WriteCycleInfoWithAttributes(XmlWriter writer, DSPatients.CyclesRow cycle)
        {
            //open element
            writer.WriteStartElement("Info");

            //write elements
            writer.WriteStartElement("CycleName");
            // CycleName carries the name as an attribute and CycleID as text, the same pattern as
            // the other coded elements.
            writer.WriteAttributeString("name", cycle.CycleName);
            writer.WriteString(cycle.CycleID.ToString());
            writer.WriteEndElement();

            // IsActive goes through FormatBoolToBitString, and the two dates through
            // FormatDateForXMLExport.
            writer.WriteElementString("IsActive", cycle.IsActive.FormatBoolToBitString());
            writer.WriteElementString("DateCreated", cycle.DateCreated.FormatDateForXMLExport());
            writer.WriteElementString("Stichtag", cycle.Stichtag.FormatDateForXMLExport());

            writer.WriteStartElement("CycleInitCause");
            writer.WriteAttributeString("name", cycle.CycleInitCauseName);
            writer.WriteString(cycle.CycleInitCauseID.ToString());
            writer.WriteEndElement();

            // close elements
            writer.WriteEndElement();
        }

        /// <summary>
        /// pco surveys
        /// </summary>
        private void WriteSurveysWithAttributes(XmlWriter writer, DSPatients.CyclesRow cycle, bool isResearchVelnovioExport, bool isResearchProKontinenzExport, bool isCompareExport)
        {
            // Selects surveys per cycle. FilterGoodSurveys runs first; in research and compare
            // modes, only surveys inside the corridor are then kept, one per DateQuestioning
            // value. Each kept survey becomes a Survey element with Id, Source, DateQuestioning,
            // SurveyLanguage, Scores and Questions, in that order.
            List<DSPatients.SurveysRow> filteredSurveys = new List<DSPatients.SurveysRow>();

            List<DSPatients.SurveysRow> surveys = FilterGoodSurveys(cycle.GetSurveysRows());
            if (isResearchVelnovioExport || isCompareExport || isResearchProKontinenzExport)
            {
                // DistinctBy keeps the first survey for each exact DateQuestioning value, in the
                // order in which GetSurveysRows returned them.
                filteredSurveys = surveys.Where(s => IsSurveyInCorridor(s)).DistinctBy(srv => srv.DateQuestioning).ToList();
            }
            else
            {
                // Plain exports keep every survey that FilterGoodSurveys kept, with no date
                // checks.
                filteredSurveys = surveys;
            }

            filteredSurveys.ForEach(survey =>
            {
                writer.WriteStartElement("Survey");

                writer.WriteStartElement("Id");
                writer.WriteAttributeString("name", survey.SurveyName);
                // CyclePhase is written as an attribute next to the survey name, so
                // post-therapeutic surveys of different phases can be told apart.
                writer.WriteAttributeString("cyclePhase", survey.CyclePhase.ToString());
                writer.WriteString(survey.SurveyID.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("Source");
                writer.WriteAttributeString("name", survey.SourceName);
                writer.WriteString(survey.SourceID.ToString());
                writer.WriteEndElement();

                writer.WriteElementString("DateQuestioning", survey.DateQuestioning.FormatDateForXMLExport());

                writer.WriteStartElement("SurveyLanguage");
                writer.WriteAttributeString("name", survey.SurveyLanguageName);
                writer.WriteString(survey.SurveyLanguageID.ToString());
                writer.WriteEndElement();

                WriteScoresWithAttributes(writer, survey, isResearchVelnovioExport, isResearchProKontinenzExport, isCompareExport);
                WriteQuestionsWithAttributes(writer, survey);

                writer.WriteEndElement();
            });
        }

        private static List<DSPatients.SurveysRow> FilterGoodSurveys(DSPatients.SurveysRow[] surveys)
        {
            // Keeps pre-therapeutic surveys of any phase, and post-therapeutic surveys only in
            // phases 1, 2, 3, 5 or 10. A post-therapeutic survey in phase 4 is dropped, and so is
            // any survey of another type.
            List<int> cyclePhasesToExport = new List<int>() { 1, 2, 3, 5, 10 };
            return surveys.Where(s => s.SurveyID == (int)SurveyType.PreTherapeutic || (s.SurveyID == (int)SurveyType.PostTherapeutic && cyclePhasesToExport.Contains(s.CyclePhase))).ToList();
        }

        /// <summary>
        /// Pre-therapeutic surveys always pass. A post-therapeutic survey passes when, for at least
        /// one case of its patient, its questioning date lies within 90 days either side of that
        /// case's cut-off date plus CyclePhase years.
        /// </summary>
        private bool IsSurveyInCorridor(DSPatients.SurveysRow s)
        {
            if (s.SurveyID == (int)SurveyType.PreTherapeutic)
                return true;

            bool result = false;
            // CyclePhase is used here as a number of years added to the cut-off date.
            int years = s.CyclePhase;
            int daysOffset = 90;

            result = s.CyclesRow.PatientRow.GetCaseRows().Any(c =>
            {
                DateTime dateQuestioning = s.DateQuestioning; // PCO Date of questioning
                // GetCutOffDate is evaluated for each case. All stored cases of the patient count,
                // including cases not selected for the export.
                DateTime cutOffDate = CommonService.GetCutOffDate(c); // Tudok Cut Off date
                DateTime RangeStartDate = cutOffDate.AddYears(years).AddDays(-daysOffset); // Range start date
                DateTime RangeEndDate = cutOffDate.AddYears(years).AddDays(daysOffset); // Range end date

                // Both ends are inclusive. With phase 2, the window runs from cut-off plus 2 years
                // minus 90 days to cut-off plus 2 years plus 90 days. A survey exactly 90 days
                // late still passes; one 91 days late fails unless another case's window contains
                // it.
                return RangeStartDate <= dateQuestioning && dateQuestioning <= RangeEndDate;
            });
            return result;
        }

        /// <summary>
        /// Wraps the section scores of one survey in a Scores element, which is written even when
        /// the survey has no score rows.
        /// </summary>
        private void WriteScoresWithAttributes(XmlWriter writer, DSPatients.SurveysRow survey, bool isResearchVelnovioExport, bool isResearchProKontinenzExport, bool isCompareExport)
        {
            // Open element
            writer.WriteStartElement("Scores");

            // write elements
            WriteScoresToXml(writer, survey, isResearchVelnovioExport, isResearchProKontinenzExport, isCompareExport);

            // close element
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads each survey score and writes it into the xml.
        /// </summary>
        /// <param name="survey">The survey to read from.</param>
        private void WriteScoresToXml(XmlWriter writer, DSPatients.SurveysRow survey, bool isResearchVelnovioExport, bool isResearchProKontinenzExport, bool isCompareExport)
        {
            // navigate though the scores section and write each section with the score
            survey.GetSectionScoresRows().ToList().ForEach(scr =>
            {
                // Writes one Score per section score row, containing Section (name as attribute,
                // ID as text) and then the value.
                writer.WriteStartElement("Score");
                writer.WriteStartElement("Section");
                writer.WriteAttributeString("name", scr.SectionName);
                writer.WriteString(scr.SectionID.ToString());
                writer.WriteEndElement();

                // In research and compare modes, Value is framed by empty ExpectedResearch and
                // DifferenceResearch elements, giving the order ExpectedResearch, Value,
                // DifferenceResearch. Other modes write Value only.
                if (isResearchVelnovioExport || isCompareExport || isResearchProKontinenzExport) writer.WriteElementString("ExpectedResearch", string.Empty);

                // The score is rounded to 2 digits through GetRoundedDecimal.
                writer.WriteElementString("Value", scr.Score.GetRoundedDecimal(2));

                if (isResearchVelnovioExport || isCompareExport || isResearchProKontinenzExport) writer.WriteElementString("DifferenceResearch", string.Empty);

                writer.WriteEndElement();
            });
        }

        /// <summary>
        /// Wraps the questions of one survey in Questions, which is written even when the survey
        /// has no question rows.
        /// </summary>
        private void WriteQuestionsWithAttributes(XmlWriter writer, DSPatients.SurveysRow survey)
        {
            // open elements
            writer.WriteStartElement("Questions");

            // write elements
            WriteQuestionsToXml(writer, survey);

            // close elements
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads every answer from the question and writes the data into the xml.
        /// </summary>
        /// <param name="survey">The survey where we read the values.</param>
        private void WriteQuestionsToXml(XmlWriter writer, DSPatients.SurveysRow survey)
        {
            // retrieve questions and write data
            survey.GetQuestionsRows().ToList().ForEach(question =>
            {
                // Writes one Question per row: Section, then Nr with the stored question ID, then
                // the answers directly inside the Question with no wrapper.
                writer.WriteStartElement("Question");
                writer.WriteStartElement("Section");
                writer.WriteAttributeString("name", question.SectionName);
                writer.WriteString(question.SectionID.ToString());
                writer.WriteEndElement();
                writer.WriteElementString("Nr", question.QuestionID);

                WriteAnswersWithAttributes(writer, question);

                writer.WriteEndElement();
            });
        }

        /// <summary>
        /// Writes one Answer per answer row, with Value (via ToString) and Text. A question without
        /// answer rows gets no Answer elements.
        /// </summary>
        private void WriteAnswersWithAttributes(XmlWriter writer, DSPatients.QuestionsRow question)
        {
            // retrieve answers and write data
            question.GetAnswersRows().ToList().ForEach(answer =>
            {
                writer.WriteStartElement("Answer");
                writer.WriteElementString("Value", answer.AnswerValue.ToString());
                writer.WriteElementString("Text", answer.AnswerText);
                writer.WriteEndElement();
            });
        }
    }
}
