/*
 * Builds a yearly follow-up matrix for the cases of the matrix years that are IV or IF and
 * computes its cells. ComputeMatrixData loads the validated cases and gives each one an EQ
 * category through CategorizeForEQ and the follow-up predicates. It then groups the cases into
 * nested lists (primary cases, cases with follow-up, OAS, DFS) and saves them through DataManager
 * as the standard MatrixDTO, then as the filtered DTO too. GetMatrixDataSource counts the lists of
 * the filtered DTO per year to make grid rows, and adds a blank row and an average follow-up-rate
 * row. GetPatientNames lists the patients behind one cell, reading the standard DTO.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Model.Matrix;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Computations;
using OP.BusinessLayer.Service.Filter;
using OP.BusinessLayer.Service.PatientNames;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using OP.CustomResources.ResourceFiles.Matrix;
using static OP.BusinessLayer.ConstantsBL.Constants;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.Matrix
{
    /// <summary>
    /// All state lives in the DataManager stores, so each method creates its own DataManager and
    /// reads or saves the DTOs there instead of holding them in fields.
    /// </summary>
    public class MatrixService
    {
        //Die Tabelle "Alle n=" liegen in der MatrixDTO
        public void ComputeMatrixData()
        {
            DataManager dataManager = new DataManager();
            // Only validated cases within the matrix years that are IV or IF are kept; these are
            // the only cases CategorizeForEQ will categorize.
            List<CaseRow> patientsList = dataManager.GetGoodCasesAfterFirstValidation()
                                                    .FindAll(c => CommonService.IsCaseInMatrixYears(c) && (CommonService.IsIV(c) || CommonService.IsIF(c)));

            PosttherapeuticFreeOfTumourService pServ = new PosttherapeuticFreeOfTumourService();
            // Each case is categorized and gets its posttherapeutic tumour-free computation before
            // ComputeMatrixDTO runs, because the list filters there read the stored EQCategory and
            // CommonService.IsCasePosttherapeuticFreeOfTumour.
            patientsList.ForEach(c =>
            {
                CategorizeForEQ(c);
                pServ.ComputePosttherapeuticFreeOfTumour(c);
            });

            // Builds the lists, stores them as the standard DTO and then mirrors them into the
            // filtered DTO.
            ComputeMatrixDTO(patientsList);
        }

        //Nachtrag in PWD F.2021-07-30:
        //################################
        //Das Ergebnis der Tabelle "alle Nx" wird gefiltert.
        //Das Ergebnis der Tabelle "alle Nx" wird aus der Datenbank gelesen und von einer anderen Klasse gefiltert. Das gefilterte Ergebnis it "PatientList" und wird an der Filterung übergeben.

        /// <summary>
        /// Es wird eine kopie von Matrixdto erstellt 
        /// </summary>
        /// <param name="goodCasesForMatrix"></param>
        private void ComputeMatrixDTO(List<CaseRow> goodCasesForMatrix)
        {
            MatrixDTO matrixDTO = new MatrixDTO();

            // The lists are nested: each later list filters NumberPrimaryCases, so OAS and DFS are
            // subsets of the primary cases as well.
            matrixDTO.NumberPrimaryCases = GetNumberPrimaryCases(goodCasesForMatrix);
            matrixDTO.PatientWithFollowUp = GetPatientWithFollowUp(matrixDTO.NumberPrimaryCases);
            matrixDTO.DFSAbsolut = GetDFSAbsolut(matrixDTO.NumberPrimaryCases);
            matrixDTO.OASAbsolut = GetOASAbsolut(matrixDTO.NumberPrimaryCases);

            DataManager dataManager = new DataManager();
            // The standard DTO must be saved first, because SetMatrixFilteredDTOToStandardDTO
            // reads it back to seed the filtered DTO.
            dataManager.SaveMatrixStandardDTO(matrixDTO);
            SetMatrixFilteredDTOToStandardDTO();
        }

        /// <summary>
        /// Es werden aus den "alle Pat." Fällen alle heraus gefiltert, die nach der Therapie tumorfrei sind.
        /// </summary>
        /// <param name="goodCasesForMatrix"></param>
        /// <returns></returns>
        private List<CaseRow> GetNumberPrimaryCases(List<CaseRow> goodCasesForMatrix)
        {
            // Repeats the IV/IF test from ComputeMatrixData and adds the tumour-free test, so
            // cases that are not tumour-free after therapy drop out of every column.
            return goodCasesForMatrix.FindAll(c => (CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCasePosttherapeuticFreeOfTumour(c));
        }

        private List<CaseRow> GetPatientWithFollowUp(List<CaseRow> casesList)
        {
            // Cases in the categories AliveNoRelapsNoFollowUpBefore and NoCategory, or with no
            // category, are not counted as followed up.
            return casesList.FindAll(c => IsDeadCategory(c)
                                       || IsAliveRelapsCategory(c)
                                       || IsAliveNoRelapsCategory(c));
        }

        private List<CaseRow> GetDFSAbsolut(List<CaseRow> casesList)
        {
            // DFS counts only AliveNoRelaps cases, so it is always a subset of OAS.
            return casesList.FindAll(c => IsAliveNoRelapsCategory(c));
        }

        private List<CaseRow> GetOASAbsolut(List<CaseRow> casesList)
        {
            // OAS counts every living categorized case, with or without relapse; Dead cases are
            // left out.
            return casesList.FindAll(c => IsAliveRelapsCategory(c)
                                       || IsAliveNoRelapsCategory(c));
        }

        #region Category

        /// <summary>
        /// 1) Zählensensemble
        /// 2) Zählensemble X
        /// 3) Zählensemble D bzw. DN bzw. DX
        /// 4) Zählensemble E
        /// 5) Zählensemble Q
        /// 6) Relevante Nachsorge
        /// </summary>
        public void CategorizeForEQ(CaseRow c)
        {
            // Cases that are neither IV nor IF get no category written at all, and their
            // EQCategory keeps whatever value it had.
            if (CommonService.IsIV(c) || CommonService.IsIF(c))
            {
                //Ergibt sich für keine Zugehörigkeit eine Zuordnung, dann kann keine Kategorisierung durchgeführt werden (NoCategory).
                bool hasCategoryBeenPerformedAlready = false;

                // Only non-empty follow-ups take part, so blank follow-up rows can never decide a
                // category.
                List<FollowUpRow> fUpsNotEmpty = CommonService.GetAllFollowupsWhichAreNotEmpty(c);

                //1) Zählensemble X
                if (fUpsNotEmpty.Any(fup => isDead(fup)))
                {
                    // One follow-up that meets isDead is enough; the flag then stops every later
                    // block, so Dead takes priority over all other categories.
                    AddCategoryEQToCase(c, ConstantsBL.Constants.EQCategory.Dead.ToDescription());
                    hasCategoryBeenPerformedAlready = true;
                }
                //1) Zählensemble E
                if (!hasCategoryBeenPerformedAlready &&
                    fUpsNotEmpty.FindAll(fup => fup.FollowUpDate.Year <= CommonService.GetIndicatorYear()-1)
                                .Any(fup => isAliveRelaps(fup)))
                {
                    // Reached when some follow-up dated up to the year before the indicator year
                    // shows a relapse while alive. AliveRelaps also needs at least one follow-up
                    // from that year up to today with every field coded; if none exists, the case
                    // falls through.
                    if (fUpsNotEmpty.Any(fup => isAtLeastOneValidFollowUp_AliveRelaps(fup)))
                    {
                        AddCategoryEQToCase(c, ConstantsBL.Constants.EQCategory.AliveRelaps.ToDescription());
                        hasCategoryBeenPerformedAlready = true;
                    }
                }                
                //1) Zählensemble Q
                if (!hasCategoryBeenPerformedAlready &&
                    fUpsNotEmpty.FindAll(fup => fup.FollowUpDate.Year <= CommonService.GetIndicatorYear()-1)
                                .All(fup => isAliveNoRelaps(fup)))
                {
                    // Reached when every follow-up up to the year before the indicator year is
                    // alive without relapse. This is also true when there are no such follow-ups,
                    // because All on an empty set is true. A case that fell out of the block above
                    // fails here, since isAliveRelaps and isAliveNoRelaps can't both hold for one
                    // follow-up.
                    if (fUpsNotEmpty.Any(fup => isAtLeastOneValidFollowUp_AliveNoRelaps(fup)))
                    {
                        AddCategoryEQToCase(c, ConstantsBL.Constants.EQCategory.AliveNoRelaps.ToDescription());
                        hasCategoryBeenPerformedAlready = true;
                    }
                }                
                //1) Zählensemble D
                //Date of the last follow-up >= Year of indication set.
                if (!hasCategoryBeenPerformedAlready &&
                    fUpsNotEmpty.FindAll(fup => fup.FollowUpDate.Year >= CommonService.GetIndicatorYear() && fup.FollowUpDate <= DateTime.Today)
                                .All(fup => isAliveNoRelapsNoFollowUpBefore(fup)))
                {
                    // Checks only follow-ups from the indicator year up to today. If there are
                    // none, All is true and the case lands here, so this block takes every case
                    // not caught above unless some follow-up in that window fails
                    // isAliveNoRelapsNoFollowUpBefore.
                    AddCategoryEQToCase(c, ConstantsBL.Constants.EQCategory.AliveNoRelapsNoFollowUpBefore.ToDescription());
                    hasCategoryBeenPerformedAlready = true;
                }

                if (!hasCategoryBeenPerformedAlready)
                {
                    // Only reached when a follow-up from the indicator year up to today fails
                    // isAliveNoRelapsNoFollowUpBefore.
                    AddCategoryEQToCase(c, ConstantsBL.Constants.EQCategory.NoCategory.ToDescription());
                }
            }
        }

        //##### isDead #####

        /// <summary>
        /// Verweilt im Register nach Abschluss der Erstbehandlung, die letzte Nachsorge war vor dem Jahr des Indikationsjahr
        /// und beim letzten Nachsorgedatum wurde der „Lebensstatus“ angegeben. 
        /// Das Todesdatum liegt vor dem Jahr des Indikationsjahr.
        /// </summary>
        /// <param name="fup"></param>
        /// <returns></returns>
        private bool isDead(FollowUpRow fup)
        {
            // With indicator year Y, the follow-up must be dated Y-1 or earlier, show a D, DN or
            // DX status with every field coded, and the patient's death year must also be Y-1 or
            // earlier. A follow-up from year Y fails even with a death recorded.
            return fup.FollowUpDate.Year <= CommonService.GetIndicatorYear()-1
                && new List<string>{ "D", "DN", "DX" }.Contains(fup.LifeStatus)
                && (Utils.IsNumeric(fup.FollowUpPSA) || Utils.isValueEmpty(fup.FollowUpPSA))
                && new List<string>{ "N", "R", "U" }.Contains(fup.LocalRecurrence)
                && new List<string>{ "N", "Y", "U" }.Contains(fup.BiochemicalRecurrence)
                && new List<string>{ "N", "M", "R", "U" }.Contains(fup.Metastasis) 
                && new List<string>{ "CR", "PR", "NC", "P", "U" }.Contains(fup.TumorStatus)
                && new List<string>{ "N", "Y", "U" }.Contains(fup.SecondaryTumor)
                && fup.CaseRow.PatientRow.DateOfDeath.Year<= CommonService.GetIndicatorYear()-1;
        }

        //##### isAliveRelaps #####

        /// <summary>
        /// Das letzte erfaßte Nachsorgedatum mit der Angabe lebend ist nach dem Vorjahr des eingetragenen Indikationsjahr.
        /// Soll für den Bereich der Abfrage bei „Lokalrezidiv“,“biochemischen Rezidiv“, „Metastasierung“ „zweitwährender Tumor“
        /// mindestens in einem Feld (einschließlich ‚unbekannt‘)  einen Wert vergeben worden sein.
        /// Keinen Eintrag (Sterbedatum) vorhanden Ja bzw. Sterbedatum = leer bzw. liegt im/nach dem relevanten Indikationsjahr 
        /// </summary>
        /// <param name="fup"></param>
        /// <returns></returns>
        private bool isAliveRelaps(FollowUpRow fup)
        {
            // Has no date limit of its own; CategorizeForEQ applies it only to follow-ups up to
            // Y-1. Any one of the four relapse codes is enough, and the death date must be empty
            // or in year Y or later.
            return new List<string>{ "A" }.Contains(fup.LifeStatus)
                && (Utils.IsNumeric(fup.FollowUpPSA) || Utils.isValueEmpty(fup.FollowUpPSA))
                && (new List<string>{ "R" }.Contains(fup.LocalRecurrence)
                 || new List<string>{ "Y" }.Contains(fup.BiochemicalRecurrence)
                 || new List<string>{ "M", "R" }.Contains(fup.Metastasis)
                 || new List<string>{ "Y" }.Contains(fup.SecondaryTumor))
                && (Utils.isValueEmpty(fup.CaseRow.PatientRow.DateOfDeath) || fup.CaseRow.PatientRow.DateOfDeath.Year >= CommonService.GetIndicatorYear());
        }

        /// <summary>
        /// With indicator year Y, accepts a follow-up dated from Y-1 up to today whose life status
        /// and all other fields hold one of their coded values, the unknown code included. Later
        /// dates are rejected, so a follow-up entered ahead of time does not count.
        /// </summary>
        private bool isAtLeastOneValidFollowUp_AliveRelaps(FollowUpRow fup)
        {
            return fup.FollowUpDate.Year >= CommonService.GetIndicatorYear() -1
                && fup.FollowUpDate <= DateTime.Today
                && new List<string>{ "A", "D", "DN", "DX" }.Contains(fup.LifeStatus)
                && (Utils.IsNumeric(fup.FollowUpPSA) || Utils.isValueEmpty(fup.FollowUpPSA))
                && new List<string>{ "N", "R", "U" }.Contains(fup.LocalRecurrence)
                && new List<string>{ "N", "Y", "U" }.Contains(fup.BiochemicalRecurrence)
                && new List<string>{ "N", "M", "R", "U" }.Contains(fup.Metastasis) 
                && new List<string>{ "CR", "PR", "NC", "P", "U" }.Contains(fup.TumorStatus)
                && new List<string>{ "N", "Y", "U" }.Contains(fup.SecondaryTumor);
        }

        //##### isAliveNoRelaps #####

        /// <summary>
        /// das letzte erfaßte Nachsorgedatum mit der Angabe lebend ist nach dem Vorjahr des eingetragenen Indikationsjahr und die drei Felder biochemischer Rezidiv="unbekannt", metastatische Erkrankung="unbekannt" zweitwährender Tumor="unbekannt" nicht ausgefüllt sind.
        /// m 1.1.1 = Ja
        /// </summary>
        /// <param name="fup"></param>
        /// <returns></returns>
        private bool isAliveNoRelaps(FollowUpRow fup)
        {
            // Needs a living status and every relapse field set to N or U. A single R, Y or M
            // makes it false, and that is why this test and isAliveRelaps exclude each other.
            return new List<string>{ "A" }.Contains(fup.LifeStatus)
                && (Utils.IsNumeric(fup.FollowUpPSA) || Utils.isValueEmpty(fup.FollowUpPSA))
                && new List<string>{ "N", "U" }.Contains(fup.LocalRecurrence)
                && new List<string>{ "N", "U" }.Contains(fup.BiochemicalRecurrence)
                && new List<string>{ "N", "U" }.Contains(fup.Metastasis) 
                && new List<string>{ "N", "U" }.Contains(fup.SecondaryTumor)
                && (Utils.isValueEmpty(fup.CaseRow.PatientRow.DateOfDeath) || fup.CaseRow.PatientRow.DateOfDeath.Year>=CommonService.GetIndicatorYear());
        }

        /// <summary>
        /// Stricter than the relapse form: the same Y-1 to today window, but every relapse field
        /// must be N and the tumour status CR, so an unknown value (U) is not accepted here.
        /// </summary>
        private bool isAtLeastOneValidFollowUp_AliveNoRelaps(FollowUpRow fup)
        {
            //>= GetIndicatorYear()-1 !!!!
            return fup.FollowUpDate.Year >= CommonService.GetIndicatorYear() - 1
                && fup.FollowUpDate <= DateTime.Today
                && new List<string>{ "A", "D", "DN", "DX" }.Contains(fup.LifeStatus)
                && (Utils.IsNumeric(fup.FollowUpPSA) || Utils.isValueEmpty(fup.FollowUpPSA))
                && new List<string>{ "N" }.Contains(fup.LocalRecurrence)
                && new List<string>{ "N" }.Contains(fup.BiochemicalRecurrence)
                && new List<string>{ "N" }.Contains(fup.Metastasis) 
                && new List<string>{ "CR" }.Contains(fup.TumorStatus)
                && new List<string>{ "N" }.Contains(fup.SecondaryTumor);
        }

        //##### isAliveNoRelapsNoFollowUpBefore #####

        /// <summary>
        /// Hier muss beachtet werden, dass die Nachsorgedaten für das Indikationsjahr und das Nachbeobachtungsende (in der Regel bzw. Ende des Datenbestandes) dokumentiert wurden.
        /// die neueste Nachsorgedaten mit der Angabe lebend in dem angegebenen Indikationsjahr bzw. im Jahr des Endes des Datenbestandes oder
        /// die letzte erfaßte Nachsorgedaten mit den Angaben lebend, nicht betroffen PSA, kein LR, kein BcR, keine M, kein TNEW
        /// </summary>
        /// <param name="fup"></param>
        /// <returns></returns>
        private bool isAliveNoRelapsNoFollowUpBefore(FollowUpRow fup)
        {
              // Has no date limit of its own; CategorizeForEQ applies it to follow-ups from the
              // indicator year up to today. D statuses pass the status list, but the death-date
              // condition still needs an empty death date or a death in the indicator year or
              // later.
              return new List<string> { "A", "D", "DN", "DX" }.Contains(fup.LifeStatus)
                && (Utils.IsNumeric(fup.FollowUpPSA) || Utils.isValueEmpty(fup.FollowUpPSA))
                && new List<string> { "N" }.Contains(fup.LocalRecurrence)
                && new List<string> { "N" }.Contains(fup.BiochemicalRecurrence)
                && new List<string> { "N" }.Contains(fup.Metastasis) 
                && new List<string> { "N" }.Contains(fup.SecondaryTumor)
                && (Utils.isValueEmpty(fup.CaseRow.PatientRow.DateOfDeath) || fup.CaseRow.PatientRow.DateOfDeath.Year >= CommonService.GetIndicatorYear());
        }

        //##### HelperMethods #####

        //Da nicht alle categorie angelegt werden, kann es immer nur eine geben. Daher 
        //wird das Feld immer mit der aktuellen Category auf dem letztem stand gesetzt.
        private static void AddCategoryEQToCase(CaseRow f, string category)
        {
            // Writes the single EQCategory field of the case's first properties row, so a later
            // call overwrites an earlier one. This needs at least one properties row: with none,
            // FirstOrDefault returns null and the assignment throws.
            f.GetPropertiesRows().FirstOrDefault().EQCategory = category;
        }

        public static bool IsDeadCategory(CaseRow c)
        {
            // These checks compare the stored text with the description of the enum value. They
            // hold only if AddCategoryEQToCase wrote the same description, and they need a
            // properties row just as the writer does.
            return c.GetPropertiesRows().FirstOrDefault().EQCategory == ConstantsBL.Constants.EQCategory.Dead.ToDescription();
        }

        public static bool IsAliveRelapsCategory(CaseRow c)
        {
            return c.GetPropertiesRows().FirstOrDefault().EQCategory == ConstantsBL.Constants.EQCategory.AliveRelaps.ToDescription();
        }

        public static bool IsAliveNoRelapsCategory(CaseRow c)
        {
            return c.GetPropertiesRows().FirstOrDefault().EQCategory == ConstantsBL.Constants.EQCategory.AliveNoRelaps.ToDescription();
        }

        public static bool IsAliveNoRelapsNoFollowUpBeforeCategory(CaseRow c)
        {
            return c.GetPropertiesRows().FirstOrDefault().EQCategory == ConstantsBL.Constants.EQCategory.AliveNoRelapsNoFollowUpBefore.ToDescription();
        }

        public static bool IsNoCategory(CaseRow c)
        {
            return c.GetPropertiesRows().FirstOrDefault().EQCategory == ConstantsBL.Constants.EQCategory.NoCategory.ToDescription();
        }

        #endregion

        /// <summary>
        /// Filtering is handed to MatrixFilterService; this service only reads the filtered DTO
        /// afterwards in GetMatrixDataSource.
        /// </summary>
        public void FilterMatrixDTOBasedOnFilter(FilterModel filterModel)
        {
            MatrixFilterService mServ = new MatrixFilterService();
            mServ.FilterMatrixDTO(filterModel);
        }

        /// <summary>
        /// Methode um den Erbebnis der Matriz  in eine andere Variable zu speichern.
        /// </summary>
        public void SetMatrixFilteredDTOToStandardDTO()
        {
            // Reads the standard DTO and saves it as the filtered DTO, so the grid shows the
            // unfiltered matrix until a filter is applied.
            DataManager dataManager = new DataManager();
            MatrixDTO copy = new MatrixDTO();
            MatrixDTO matrixDtoFilteredOrNot = new MatrixDTO();
            matrixDtoFilteredOrNot = dataManager.GetMatrixStandardDTO();
            copy = matrixDtoFilteredOrNot;
            dataManager.SaveMatrixFilteredDTO(copy);
        }

        /// <summary>
        /// Generiert alles außer den PatientList Button
        /// </summary>
        /// <returns></returns>
        public BindingList<MatrixModel> GetMatrixDataSource()
        {
            BindingList<MatrixModel> matrixList = new BindingList<MatrixModel>();

            // A zero percentage in N2 format, matching FormatFollowUpQuote, handed to
            // Utils.ComputeProzentWithProzentZeichen with each percentage.
            string prozentValue = 0.ToString("N2") + "%";
            DataManager dataManager = new DataManager();
            GeneralInformationDTO gInfoDTO = dataManager.GetGeneralInformation();
            int startYearMartix = gInfoDTO.StartYearMatrix;
            int endYearMatrix = gInfoDTO.EndYearMatrix;

            // The grid counts come from the filtered DTO, while GetPatientAndCaseIDList reads the
            // standard DTO.
            MatrixDTO matrixDTO = dataManager.GetMatrixFilteredDTO();
            List<Decimal> followUPsQuote = new List<Decimal>();

            // Makes one row per year from StartYearMatrix to EndYearMatrix inclusive; if the start
            // year is after the end year, only the blank row and the rate row are returned.
            for (int aYear = startYearMartix; aYear <= endYearMatrix; aYear++)
            {
                // The loop year is copied to a local so that each lambda captures the value of its
                // own iteration.
                int year = aYear;
                Func<CaseRow, bool> isCaseInSelectedYear = (CaseRow c) => c.DateIntroduce.Year == year;
                MatrixModel row = new MatrixModel();

                row.YearRelevant = SetRelevantYear(aYear);
                row.YearOfPrimaryCases = aYear.ToString();
                // Counts are stored as strings in the MatrixModel, and ComputeFollowUpQuoteDecimal
                // parses them back for the rate.
                row.NumberPrimaryCases = matrixDTO.NumberPrimaryCases.FindAll(c => isCaseInSelectedYear(c)).Count.ToString();
                row.PatientWithFollowUp = matrixDTO.PatientWithFollowUp.FindAll(c => isCaseInSelectedYear(c)).Count.ToString();
                Decimal FollowUpQuote = ComputeFollowUpQuoteDecimal(row.NumberPrimaryCases, row.PatientWithFollowUp);
                string FollowUpQuoteStr = FormatFollowUpQuote(FollowUpQuote);
                row.FollowUpQuote = FollowUpQuoteStr;
                // Collects this year's rate for the average only if the year qualifies; see
                // AddRelevanteFollowUpsToFollowUpListe.
                AddRelevanteFollowUpsToFollowUpListe(followUPsQuote, aYear, endYearMatrix, FollowUpQuote);
                row.DFSAbsolut = matrixDTO.DFSAbsolut.FindAll(c => isCaseInSelectedYear(c)).Count.ToString();
                // Both percentages take PatientWithFollowUp as their base, not NumberPrimaryCases.
                row.DFSProzent = Utils.ComputeProzentWithProzentZeichen(row.PatientWithFollowUp, row.DFSAbsolut, prozentValue);
                row.OASAbsolut = matrixDTO.OASAbsolut.FindAll(c => isCaseInSelectedYear(c)).Count.ToString();
                row.OASProzent = Utils.ComputeProzentWithProzentZeichen(row.PatientWithFollowUp, row.OASAbsolut, prozentValue);
                matrixList.Add(row);
            }

            //for Blank Row in the matrixView Grid
            MatrixModel blankRow = new MatrixModel();
            // An empty MatrixModel separates the year rows from the summary row.
            matrixList.Add(blankRow);

            //for the row: Follow-up rate.
            MatrixModel followUpQuoteRow = new MatrixModel();
            // The label goes into the PatientWithFollowUp column, and the average rate goes into
            // the FollowUpQuote column beside it.
            followUpQuoteRow.PatientWithFollowUp = ResourceMatrix.row_FollowUpRate;
            followUpQuoteRow.FollowUpQuote = GetFollowUpQuoteDurchnittStr(followUPsQuote);
            matrixList.Add(followUpQuoteRow);

            return matrixList;
        }

        public string SetRelevantYear(int aYear)
        {
            string relevantYear = String.Empty;
            DataManager dataManager = new DataManager();
            GeneralInformationDTO gInfoDTO = dataManager.GetGeneralInformation();
            DateTime aDate = gInfoDTO.DatumErstzertifizierung;
            // Years before the first certification year, or every year when that date is empty,
            // count as irrelevant. The year of certification itself is marked as first
            // certification, and later years as relevant.
            if (aYear < aDate.Year || Utils.isValueEmpty(aDate))
                relevantYear = ResourceMatrix.irrelevant;
            else if (aYear == aDate.Year)
                relevantYear = ResourceMatrix.firstCertification;
            else if (aYear > aDate.Year)
                relevantYear = ResourceMatrix.relevant;
            return relevantYear;
        }

        public String FormatFollowUpQuote(decimal fUpQuote)
        {
            // N2 gives two decimals with the current culture's separators, for example 80 becomes
            // 80.00% or 80,00% depending on culture.
            return fUpQuote.ToString("N2") + "%";
        }

        public decimal ComputeFollowUpQuoteDecimal(string nrPatPrimaryCases, string nrPatFollowUp)
        {
            decimal FollowUpQuote = 0;
            // A year with zero primary cases keeps a rate of 0 instead of dividing by zero.
            if (Utils.GetDecimal(nrPatPrimaryCases) != 0)
            {
                // Multiplies before dividing, for example 8 followed-up cases of 10 primary cases
                // give 8 * 100 / 10 = 80.
                FollowUpQuote = Utils.GetDecimal(nrPatFollowUp) * 100 / Utils.GetDecimal(nrPatPrimaryCases);
            }
            return FollowUpQuote;
        }

        /// <summary>
        /// Es werden die FollowUpsQuote gesammelt, aus denen der Durchschnitt berechnet wird.
        /// </summary>
        /// <param name="followUPsQuoteList"></param>
        /// <param name="aYear"></param>
        /// <param name="aEndYear"></param>
        /// <param name="FollowUpQuote"></param>
        static void AddRelevanteFollowUpsToFollowUpListe(List<Decimal> followUPsQuoteList, int aYear, int aEndYear, decimal FollowUpQuote)
        {
            // Loads the first-certification date again on each call, once per matrix year.
            int endYearMatrix = aEndYear;
            DataManager dataManager = new DataManager();
            GeneralInformationDTO gInfoDTO = dataManager.GetGeneralInformation();
            var aDate = gInfoDTO.DatumErstzertifizierung;
            // Only years strictly after the first-certification year count; the certification year
            // itself is left out.
            if (aYear > aDate.Year && !Utils.isValueEmpty(aDate))
            {
                // Of those, only the last three matrix years are kept. With end year E, that is
                // E-2, E-1 and E, so the list has at most three rates.
                if (aYear == (endYearMatrix - 2) || aYear == (endYearMatrix - 1) || aYear == endYearMatrix)
                    followUPsQuoteList.Add(FollowUpQuote);
            }
        }

        string GetFollowUpQuoteDurchnittStr(List<Decimal> followUPsQuoteList)
        {
            decimal followUPsQuoteSumme = 0;
            decimal followUPsQuoteDurchschitt = 0;
            // An empty list leaves the average at 0, so the summary row shows 0.00% instead of
            // dividing by zero.
            if (followUPsQuoteList.Count > 0)
            {
                foreach (decimal item in followUPsQuoteList)
                    followUPsQuoteSumme = followUPsQuoteSumme + item;
                // A plain mean of the collected yearly rates, not weighted by case counts; for
                // example rates 80, 90 and 100 give 90.
                followUPsQuoteDurchschitt = followUPsQuoteSumme / followUPsQuoteList.Count;
            }
            string followUpQuoteDurchschnitt = FormatFollowUpQuote(followUPsQuoteDurchschitt);
            return followUpQuoteDurchschnitt;
        }      

        //############ Patient Names from Matrix #################

        public IPatientNamesModel GetPatientNames(string selectedRowName, string selectedColumnFieldName, string selectedColumnCaption)
        {
            // Fills the data behind one clicked matrix cell: the selected row gives the year and
            // the column field name picks the list.
            IPatientNamesModel pModel = new PatientNamesModel();
            // The row name is trimmed before it is parsed as a year, while the title below uses
            // the untrimmed text.
            pModel.PatientAndCaseIDList = GetPatientAndCaseIDList(selectedRowName.Trim(), selectedColumnFieldName);
            pModel.TextTitle = String.Format("{0} ({1})", selectedColumnCaption, selectedRowName);
            return pModel;
        }

        private BindingList<PatientIDCaseIDModel> GetPatientAndCaseIDList(string selectedRowName, string selectedColumnFieldName)
        {
            DataManager dataManager = new DataManager();
            // Reads the standard DTO, so the listed patients come from the unfiltered lists.
            MatrixDTO matrixDTO = dataManager.GetMatrixStandardDTO();
            BindingList<PatientIDCaseIDModel> patientAndCaseIDList = new BindingList<PatientIDCaseIDModel>();

            // The row name is turned into a year by RTUtils.CInt32Err and matched against each
            // case's DateIntroduce year.
            int year = RTUtils.CInt32Err(selectedRowName);
            Func<CaseRow, bool> isCaseInSelectedYear = (CaseRow c) => c.DateIntroduce.Year == year;

            // The column is matched by the MatrixModel property name. Clicking a rate, percentage
            // or other column matches no branch and returns an empty list.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.NumberPrimaryCases))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> funcDict = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                // Each branch builds a one-entry dictionary keyed by the row name and runs it at
                // once, which adds that year's cases of the chosen list to patientAndCaseIDList.
                funcDict.Add(selectedRowName,
                    () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, matrixDTO.NumberPrimaryCases
                                                                                                                .FindAll(c => isCaseInSelectedYear(c))));
                if (funcDict.ContainsKey(selectedRowName))
                    funcDict[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.PatientWithFollowUp))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> funcDict = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                funcDict.Add(selectedRowName,
                    () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, matrixDTO.PatientWithFollowUp.FindAll(c => isCaseInSelectedYear(c))));
                if (funcDict.ContainsKey(selectedRowName))
                    funcDict[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.DFSAbsolut))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> funcDict = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                funcDict.Add(selectedRowName,
                    () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, matrixDTO.DFSAbsolut.FindAll(c => isCaseInSelectedYear(c))));
                if (funcDict.ContainsKey(selectedRowName))
                    funcDict[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.OASAbsolut))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> funcDict = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                funcDict.Add(selectedRowName,
                    () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, matrixDTO.OASAbsolut.FindAll(c => isCaseInSelectedYear(c))));
                if (funcDict.ContainsKey(selectedRowName))
                    funcDict[selectedRowName]();
            }
            // The list is filled in place by PatientNamesService.AddPatientIDAndCaseIDBindingList,
            // so the same instance is returned.
            return patientAndCaseIDList;
        }
    }
}
