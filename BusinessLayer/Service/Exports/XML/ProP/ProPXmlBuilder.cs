/*
 * Builds one XML document as a string from a list of selected patient/case IDs.
 * BuildProPXmlAsString keeps only the cases whose CaseID is in the selection and opens a Patienten
 * root. It writes a single InfoXML header, then one Patient element per case by calling the
 * section writers in a fixed order from Stammdaten to FollowUp. Every section writer gets the same
 * XmlWriter and the current CaseRow and closes each element it opens, so the writer returns to the
 * Patient level between calls. Repeated data such as comorbidities, tumour boards, radiotherapies,
 * treatments and follow-ups comes from the case row's Get...Rows methods.
 */
using log4net;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Choice;
using static OP.Data.DSPatients;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;     // Utils, Extensions
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace OP.BusinessLayer.Service.Exports.XML.ProP
{
	// Orchestrates XML building from model objects. (SRP: orchestration only)
	public static class ProPXmlBuilder
	{
		#region Properties (incl. Backing Field)

		/// <summary>
		/// Logger named after the declaring type; used only by the catch block in
		/// BuildProPXmlAsString.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

		#endregion Properties (incl. Backing Field)

		#region Methods (incl. Event Handlers)

		
		#region API: Build XML to String

		/// <summary>
		/// A null or empty selection returns an empty string before any data is loaded. Otherwise
		/// it returns the complete document, and any exception during writing is logged and
		/// rethrown, so callers get either the whole document or an exception.
		/// </summary>
		public static string BuildProPXmlAsString(List<PatientIDCaseIDModel> selectedPatients)
		{
			if (selectedPatients == null || selectedPatients.Count == 0) return string.Empty;

			// Only CaseID is used for matching; the PatientID in each model plays no part here.
			var selectedCaseIDs = selectedPatients.Select(x => x.CaseID);
			// The filter runs over the stored cases, so a CaseID selected twice still yields one
			// Patient element, and Patient elements follow GetAllCases order, not the selection
			// order.
			var filteredCases = new DataManager()
								.GetAllCases()
								.Where(c => selectedCaseIDs.Contains(c.CaseID));

			var settings = XmlHelper.DefineXMLWriterSettings();

			using (TextWriter stringWriter = new Utf8StringWriter())
			using (XmlWriter writer = XmlWriter.Create(stringWriter, settings))
			{
				try
				{
					// Emits the XML declaration before the root element.
					writer.WriteStartDocument();
					writer.WriteStartElement("Patienten");

					// InfoXML is written once, so it is the first child of Patienten, ahead of
					// every Patient.
					WriteInfoXml(writer);

					// The order of these calls is the element order inside each Patient;
					// WriteHistologie1 and WriteHistologie2 write the PRE block and then the POST
					// block.
					filteredCases.ForEach(c =>
					{
						writer.WriteStartElement("Patient");
						WriteStammdaten(writer, c);
						WriteAnamnese(writer, c);
						WriteDiagnose(writer, c);
						WriteTumorkonferenz(writer, c);
						WriteHistologie1(writer, c);
						WriteHistologie2(writer, c);
						WriteOperation(writer, c);
						WriteStrahlentherapie(writer, c);
						WriteSystemTherapie(writer, c);
						WriteSonstigeTherapie(writer, c);
						WriteStudien(writer, c);
						WritePsychosozial(writer, c);
						WriteFollowUp(writer, c);
						writer.WriteEndElement(); // Patient
					});

					writer.WriteEndElement(); // Patienten
					// Flushing pushes any buffered output into stringWriter before its text is
					// read below.
					writer.Flush();
					writer.Close();
					writer.Dispose();
				}
				catch (Exception exc)
				{
					log.Error("Error creating the epic xml.", exc);
					throw exc;
				}
				// The writer has written everything into stringWriter, so its text is the finished
				// document.
				return stringWriter.ToString();
			}
		}

		#endregion

		#region XML Write: Sections

		/// <summary>
		/// Reads the export metadata from DataManager for every build; Center takes the
		/// registration number that the export service also uses for the file name.
		/// </summary>
		private static void WriteInfoXml(XmlWriter writer)
		{
			var info = new DataManager().GetInfoXml();
			writer.WriteStartElement("InfoXML");
			writer.WriteElementString("DateXML", info.DateXML.FormatDateForXMLExport());
			writer.WriteElementString("NameTudocu", info.NameTudocu);
			writer.WriteElementString("VersionTudocu", info.VersionTudocu);
			writer.WriteElementString("Center", new GeneralInformationService().GetGeneralInformationModel().RegNr);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Only the birth year is exported, not the full birthday.
		/// </summary>
		private static void WriteStammdaten(XmlWriter writer, CaseRow c)
		{
			writer.WriteStartElement("Stammdaten");
			writer.WriteElementString("OncoBoxID", c.PatientRow.PatientID);
			writer.WriteElementString("Geschlecht", c.PatientRow.Gender);
			writer.WriteElementString("Geburtsjahr", GetBirthYear(c));
			writer.WriteElementString("Sterbedatum", c.PatientRow.DateOfDeath.FormatDateForXMLExport());
			writer.WriteEndElement();
		}
		/// <summary>
		/// A birthday in 1950 gives "1950"; an empty birthday gives "".
		/// </summary>
		private static string GetBirthYear(CaseRow c) => c.PatientRow.Birthday.isValueEmpty()
														 ? "" : c.PatientRow.Birthday.Year.ToString();

		/// <summary>
		/// The Komorbiditaeten wrapper is always written, even with no rows, in which case it is
		/// empty; each comorbidity row adds one Wert child.
		/// </summary>
		private static void WriteAnamnese(XmlWriter writer, CaseRow c)
		{
			writer.WriteStartElement("Anamnese");
			writer.WriteStartElement("Komorbiditaeten");
			c.GetComorbiditiesRows().ForEach(cmb => writer.WriteElementString("Wert", cmb.Comorbidity));
			writer.WriteEndElement(); // Komorbiditaeten
			writer.WriteEndElement(); // Anamnese
		}

		private static void WriteDiagnose(XmlWriter writer, CaseRow c)
		{
			writer.WriteStartElement("Diagnose");
			writer.WriteElementString("Zentrumsfall", c.CenterCase);
			writer.WriteElementString("Fallnummer", c.CaseID);
			writer.WriteElementString("VorstellungZentrum", c.DateIntroduce.FormatDateForXMLExport());
			writer.WriteElementString("PrimaertumorWiedererkrankung", c.PrimaryTumour);
			writer.WriteElementString("PatEingebracht", c.PatientIntroduced);
			writer.WriteElementString("Diagnosedatum", c.DateDiagnosis.FormatDateForXMLExport());
			writer.WriteElementString("AlterRPE", GetAlterRPE(c));
			writer.WriteElementString("ICD10", c.ICD10);
			writer.WriteElementString("Diagnosesicherheit", c.BasisDiagnosis);
			// The PSA string is passed through the rounding helper with four decimals, the same as
			// PSAFollowUp.
			writer.WriteElementString("PSA", c.PSALevel.GetRoundedDecimalFromString(nrOfDecimals: 4));
			writer.WriteElementString("PraeT", c.cT);
			writer.WriteElementString("PraeN", c.cN);
			writer.WriteElementString("PraeM", c.cM);
			writer.WriteElementString("PostopT", c.pT);
			writer.WriteElementString("PostopN", c.pN);
			writer.WriteElementString("PostopM", c.pM);
			writer.WriteEndElement(); // Diagnose
		}
		/// <summary>
		/// Age at surgery, from the year difference between surgery date and birthday. It is
		/// formatted with the invariant culture so the output does not depend on the machine's
		/// locale. It is empty when either date is missing.
		/// </summary>
		private static string GetAlterRPE(CaseRow c)
		{
			if (c.SurgeryDate.isValueEmpty() || c.PatientRow.Birthday.isValueEmpty()) return "";

			return Utils.GetYearDifference(c.SurgeryDate, c.PatientRow.Birthday)
							.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Writes one Tumorkonferenz element per board row directly under Patient; a case with no
		/// boards gets no element at all.
		/// </summary>
		private static void WriteTumorkonferenz(XmlWriter writer, CaseRow c)
		{
			c.GetTumourBoardsRows().ForEach(tb =>
			{
				writer.WriteStartElement("Tumorkonferenz");
				writer.WriteElementString("DatumTK", tb.BoardDate.FormatDateForXMLExport());
				writer.WriteElementString("ZeitpunktTK", tb.BoardTime);
				writer.WriteEndElement();
			});
		}

		/// <summary>
		/// PRE histology block: core counts and pre-op Gleason values come from the case, and the
		/// node and margin fields are written as the literal "NR".
		/// </summary>
		private static void WriteHistologie1(XmlWriter writer, CaseRow c)
		{
			writer.WriteStartElement("Histologie");
			writer.WriteElementString("HistoZeitpunkt", "PRE");
			writer.WriteElementString("StanzenEntnommen", c.CoresTaken.FormatIntForXMLExport());
			writer.WriteElementString("StanzenBefallen", c.CoresInvolved.FormatIntForXMLExport());
			writer.WriteElementString("AnteilStanzenBefallen", c.PercentageComputed);
			writer.WriteElementString("Gleason1", c.preGleason1);
			writer.WriteElementString("Gleason2", c.preGleason2);
			writer.WriteElementString("LK_untersucht", "NR");
			writer.WriteElementString("LK_befallen", "NR");
			writer.WriteElementString("ResidualstatusLokal", "NR");
			writer.WriteElementString("Resektionsrand", "NR");
			writer.WriteEndElement();
		}

		/// <summary>
		/// POST histology block, mirroring the PRE one with the same child elements: the core
		/// fields are the literal "NR", and the Gleason, node and margin fields come from the case.
		/// </summary>
		private static void WriteHistologie2(XmlWriter writer, CaseRow c)
		{
			writer.WriteStartElement("Histologie");
			writer.WriteElementString("HistoZeitpunkt", "POST");
			writer.WriteElementString("StanzenEntnommen", "NR");
			writer.WriteElementString("StanzenBefallen", "NR");
			writer.WriteElementString("AnteilStanzenBefallen", "NR");
			writer.WriteElementString("Gleason1", c.postGleason1);
			writer.WriteElementString("Gleason2", c.postGleason2);
			writer.WriteElementString("LK_untersucht", c.NodesTaken.FormatIntForXMLExport());
			writer.WriteElementString("LK_befallen", c.NodesInvolved.FormatIntForXMLExport());
			writer.WriteElementString("ResidualstatusLokal", c.MarginStatus);
			writer.WriteElementString("Resektionsrand", c.MarginStatusFocal);
			writer.WriteEndElement();
		}

		/// <summary>
		/// The ClavienDindo wrapper is always written inside Operation, with one Wert per row and
		/// no children when there are no rows.
		/// </summary>
		private static void WriteOperation(XmlWriter writer, CaseRow c)
		{
			writer.WriteStartElement("Operation");
			writer.WriteElementString("OP_Datum", c.SurgeryDate.FormatDateForXMLExport());
			writer.WriteElementString("Lymphadenektomie", c.Lymphadenectomy);
			writer.WriteElementString("Verfahren", c.SurgicalMethod);
			writer.WriteElementString("Nervenerhaltend", c.Nervesparing);
			writer.WriteElementString("Revisionseingriff", c.Revision);
			writer.WriteStartElement("ClavienDindo");
			c.GetClavienDindoRows().ForEach(cd => writer.WriteElementString("Wert", cd.ClavienDindo));
			writer.WriteEndElement();
			writer.WriteEndElement(); // Operation
		}
		/// <summary>
		/// Writes one Strahlentherapie element per radiotherapy row; if there are no rows, no
		/// element is written.
		/// </summary>
		private static void WriteStrahlentherapie(XmlWriter writer, CaseRow c)
		{
			c.GetRadiotherapiesRows().ForEach(r =>
			{
				writer.WriteStartElement("Strahlentherapie");

				writer.WriteElementString("Strahlentherapie_Art", r.RadiotherapyType);
				writer.WriteElementString("Strahlentherapie_Beginndatum", r.RadiotherapyInitiation.FormatDateForXMLExport());
				writer.WriteElementString("Strahlentherapie_Enddatum", r.RadiotherapyEnd.FormatDateForXMLExport());
				writer.WriteElementString("Strahlentherapie_Zeitpunkt", r.RadiotherapyTime);
				writer.WriteElementString("Strahlentherapie_Intention", r.RadiotherapyIntent);
				writer.WriteElementString("Strahlentherapie_Gesamtdosis", r.Dose);
				writer.WriteElementString("Strahlentherapie_Einzeldosis", r.Fraction);
				writer.WriteElementString("Strahlentherapie_Anhaltend", r.OngoingRadio);

				WriteStrahlentherapie_Komplikationen(writer, r);

				writer.WriteEndElement(); // Radiotherapies
			});
		}
		/// <summary>
		/// The complications wrapper is always written, with one Wert per non-empty combined value.
		/// </summary>
		private static void WriteStrahlentherapie_Komplikationen(XmlWriter writer, RadiotherapiesRow r)
		{
			writer.WriteStartElement("Strahlentherapie_Komplikationen");
			GetStrahlentherapieKomplikationen(r).ForEach(skValue => writer.WriteElementString("Wert", skValue));
			writer.WriteEndElement();
		}
		/// <summary>
		/// Pairs CTCAE grades and domains by position, and the longer list decides how many pairs
		/// there are. Where one list runs out, its side is treated as empty. For example, grades
		/// ["2","1"] and domains ["GI"] give "GI-2" and then "1". Pairs that combine to an empty
		/// value are dropped.
		/// </summary>
		private static List<string> GetStrahlentherapieKomplikationen(RadiotherapiesRow r)
		{
			var skomp = new List<string>();
			var grades = r.GetCTCAEGradesRows();
			var domains = r.GetDomainsRows();
			var lenGrades = grades.Length;
			var lenDomains = domains.Length;
			// count is the larger of the two lengths, so no entry from either list is skipped.
			var count = lenGrades >= lenDomains ? lenGrades : lenDomains;
			for (var i = 0; i < count; i++)
			{
				var cTCAEGrade = Utils.ArrayIsInBounds(i, grades.Length) ? grades[i]?.CTCAEGrade : string.Empty;
				var domain = Utils.ArrayIsInBounds(i, domains.Length) ? domains[i]?.Domain : string.Empty;
				var skValue = GetStrahlentherapieKomplikationenValue(cTCAEGrade, domain);
				if (!skValue.isValueEmpty()) skomp.Add(skValue);
			}

			return skomp;
		}
		/// <summary>
		/// Combines one pair: both empty gives ""; grade only (including "0") gives the grade;
		/// domain only gives the domain; both give "domain-grade". For example, domain "GU" and
		/// grade "3" give "GU-3".
		/// </summary>
		private static string GetStrahlentherapieKomplikationenValue(string cTCAEGrade, string domain)
		{
			var skValue = "";
			if (cTCAEGrade.isValueEmpty() && domain.isValueEmpty()) skValue = "";
			else if (!cTCAEGrade.isValueEmpty() && cTCAEGrade == "0" && domain.isValueEmpty()) skValue = "0";
			else if (cTCAEGrade.isValueEmpty() && !domain.isValueEmpty()) skValue = domain;
			else if (!cTCAEGrade.isValueEmpty() && domain.isValueEmpty()) skValue = cTCAEGrade;
			else if (!cTCAEGrade.isValueEmpty() && !domain.isValueEmpty()) skValue = domain + "-" + cTCAEGrade;

			return skValue;
		}
		/// <summary>
		/// Treatment types ADT, CH and IM go here, and every other type goes to
		/// WriteSonstigeTherapie, so each treatment row appears in exactly one of the two sections.
		/// If no row matches, one SystemTherapie element with all-empty children is written, so the
		/// section is always present at least once.
		/// </summary>
		private static void WriteSystemTherapie(XmlWriter writer, CaseRow c)
		{
			if (c.GetTreatmentRows().Any(t => new List<string>() { "ADT", "CH", "IM" }.Contains(t.TreatmentType)))
			{
				c.GetTreatmentRows().Where(t => new List<string>() { "ADT", "CH", "IM" }.Contains(t.TreatmentType))
					.ForEach(s =>
					{
						writer.WriteStartElement("SystemTherapie");
						writer.WriteElementString("Systemtherapie_Art", s.TreatmentType);
						writer.WriteElementString("Systemtherapie_Beginndatum", s.TreatmentInitiation.FormatDateForXMLExport());
						writer.WriteElementString("Systemtherapie_Enddatum", s.TreatmentEnd.FormatDateForXMLExport());
						writer.WriteElementString("Systemtherapie_Zeitpunkt", s.TreatmentTime);
						writer.WriteElementString("Systemtherapie_Intention", s.TreatmentIntent);
						writer.WriteElementString("Systemtherapie_Anhaltend", s.OngoingTreatment);
						writer.WriteEndElement();
					});
			}
			else
			{
				writer.WriteStartElement("SystemTherapie");
				writer.WriteElementString("Systemtherapie_Art", string.Empty);
				writer.WriteElementString("Systemtherapie_Beginndatum", string.Empty);
				writer.WriteElementString("Systemtherapie_Enddatum", string.Empty);
				writer.WriteElementString("Systemtherapie_Zeitpunkt", string.Empty);
				writer.WriteElementString("Systemtherapie_Intention", string.Empty);
				writer.WriteElementString("Systemtherapie_Anhaltend", string.Empty);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Takes the complement of WriteSystemTherapie's type set, and likewise falls back to one
		/// SonstigeTherapie element with empty children when no row matches.
		/// </summary>
		private static void WriteSonstigeTherapie(XmlWriter writer, CaseRow c)
		{
			if (c.GetTreatmentRows().Any(t => !new List<string>() { "ADT", "CH", "IM" }.Contains(t.TreatmentType)))
			{
				c.GetTreatmentRows().Where(t => !new List<string>() { "ADT", "CH", "IM" }.Contains(t.TreatmentType))
					.ForEach(s =>
					{
						writer.WriteStartElement("SonstigeTherapie");
						writer.WriteElementString("SonstigeTherapie_Art", s.TreatmentType);
						writer.WriteElementString("SonstigeTherapie_Beginndatum", s.TreatmentInitiation.FormatDateForXMLExport());
						writer.WriteElementString("SonstigeTherapie_Enddatum", s.TreatmentEnd.FormatDateForXMLExport());
						writer.WriteElementString("SonstigeTherapie_Zeitpunkt", s.TreatmentTime);
						writer.WriteElementString("SonstigeTherapie_Intention", s.TreatmentIntent);
						writer.WriteElementString("SonstigeTherapie_Anhaltend", s.OngoingTreatment);
						writer.WriteEndElement();
					});
			}
			else
			{
				writer.WriteStartElement("SonstigeTherapie");
				writer.WriteElementString("SonstigeTherapie_Art", string.Empty);
				writer.WriteElementString("SonstigeTherapie_Beginndatum", string.Empty);
				writer.WriteElementString("SonstigeTherapie_Enddatum", string.Empty);
				writer.WriteElementString("SonstigeTherapie_Zeitpunkt", string.Empty);
				writer.WriteElementString("SonstigeTherapie_Intention", string.Empty);
				writer.WriteElementString("SonstigeTherapie_Anhaltend", string.Empty);
				writer.WriteEndElement();
			}
		}

		private static void WriteStudien(XmlWriter writer, CaseRow c)
		{
			writer.WriteStartElement("Studien");
			writer.WriteElementString("EinwilligungPCO", c.Consent);
			writer.WriteEndElement();
		}

		private static void WritePsychosozial(XmlWriter writer, CaseRow c)
		{
			writer.WriteStartElement("Psychosozial");
			writer.WriteElementString("PsychoonkoBetreuung", c.PsychooncologicalCounseling);
			writer.WriteElementString("BeratungSozialdienst", c.SocialserviceCounseling);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes one FollowUp element per follow-up row and none when there are no rows;
		/// PSAFollowUp is rounded like the diagnosis PSA.
		/// </summary>
		private static void WriteFollowUp(XmlWriter writer, CaseRow c)
		{
			c.GetFollowUpRows().ForEach(fup =>
			{
				writer.WriteStartElement("FollowUp");
				writer.WriteElementString("DatumFollowUp", fup.FollowUpDate.FormatDateForXMLExport());
				writer.WriteElementString("Vitalstatus", fup.LifeStatus);
				writer.WriteElementString("PSAFollowUp", fup.FollowUpPSA.GetRoundedDecimalFromString(nrOfDecimals: 4));
				writer.WriteElementString("TumorstatusLokal", fup.LocalRecurrence);
				writer.WriteElementString("Rezidiv_Diagnosedatum", fup.DateRecurrence.FormatDateForXMLExport());
				writer.WriteElementString("BiochemRezidiv", fup.BiochemicalRecurrence);
				writer.WriteElementString("BiochemRezidiv_Diagnosedatum", fup.DateBiochemical.FormatDateForXMLExport());
				writer.WriteElementString("Fernmetastasen", fup.Metastasis);
				writer.WriteElementString("Fernmetastase_Diagnosedatum", fup.DateMetastasis.FormatDateForXMLExport());
				writer.WriteElementString("TumorstatusGesamt", fup.TumorStatus);
				writer.WriteElementString("Zweittumor", fup.SecondaryTumor);
				writer.WriteEndElement();
			});
		}

		#endregion
		#endregion Methods (incl. Event Handlers)
	}
}
