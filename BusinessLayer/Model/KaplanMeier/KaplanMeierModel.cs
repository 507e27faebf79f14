/*
 * Holds data for a Kaplan-Meier style table in three shapes: a display row with a number and a
 * percentage for each of two filters, a per-case time-and-status record, and a per-time-point
 * record that repeats the case fields and adds three computed values. Both case records keep the
 * CaseRow itself next to separate patient and case IDs, and nothing here keeps those IDs in step
 * with the row. Every number in the display row is a string.
 */
using static OP.Data.DSPatients;
using System;

namespace OP.BusinessLayer.Model.KaplanMeier
{
    public class KaplanMeierModel
    {

        public string Text { get; set; }
        public string NumberFilter1 { get; set; }
        public string InPercentFilter1 { get; set; }
        public string NumberFilter2 { get; set; }
        public string InPercentFilter2 { get; set; }

    }

    public class KaplanMeierTimeAndStatusModel {
        public CaseRow CaseRow { get; set; }
        public int DaysUntilLastFollowUp { get; set; }    //aDateOfLastFollowUp
        public string PatId { get; set; }  //aPatId
        public string CaseId { get; set; }  //aCaseId
        public string Category { get; set; }   //aCategory
        public int DateUntilCensorOrEvent { get; set; }   //aDateUntilCensorOrEvent
        public int CensorOrEvent { get; set; }    //aCensorOrEvent
        public DateTime DateCensorOrEvent { get; set; }   //aDateCensorOrEvent

        public KaplanMeierTimeAndStatusModel()
        {

        }

        /// <summary>
        /// aPatRow fills CaseRow and aTage fills DateUntilCensorOrEvent. aDaysUntilLastFollowUp,
        /// aTage and aCensorOrEvent are all ints, so passing them in the wrong positional order
        /// still compiles.
        /// </summary>
        public KaplanMeierTimeAndStatusModel(CaseRow aPatRow, int aDaysUntilLastFollowUp, string aPatID, string aCaseId, string aCategory, int aTage, int aCensorOrEvent, DateTime aDateCensorOrEvent)
        {
            this.CaseRow = aPatRow;
            this.DaysUntilLastFollowUp = aDaysUntilLastFollowUp;
            this.PatId = aPatID;
            this.CaseId = aCaseId;
            this.Category = aCategory;
            this.DateUntilCensorOrEvent = aTage;
            this.CensorOrEvent = aCensorOrEvent;
            this.DateCensorOrEvent = aDateCensorOrEvent;
        }
    }

    public class KaplanMeierValues
    {
        public CaseRow CaseRow { get; set; }
        public int DaysUntilLastFollowUp { get; set; }  //aDateOfLastFollowUp
        public string Category { get; set; }  //aCategory
        public string PatId { get; set; }
        public string CaseId { get; set; }

        public int TimePoint { get; set; }      //aTimePoint, Zeitpunkt in Tagen (day), integer
        public int DaysUntilCensorOrEvent { get; set; }  //aTage
        public int CensorOrEvent { get; set; } //1 = Event, 0 = Censor

        public int Ri { get; set; }
        //Pi (Prob. conditional on being alive at the previous time point, or at least, no event)
        public double Li { get; set; }
        //Probability of having an event  
        public double Pi { get; set; }


        public KaplanMeierValues() {}

        /// <summary>
        /// Takes eleven arguments in an order that differs from the property list: caseRow, days to
        /// last follow-up, the two IDs, category, time point, aTage (stored as
        /// DaysUntilCensorOrEvent), status, then Ri, Li and Pi. Four consecutive int parameters
        /// mean callers must keep this order exactly.
        /// </summary>
        public KaplanMeierValues(CaseRow caseRow, int aDaysUntilLastFollowUp, string aPatID, string aCaseId, string aCategory, int aTimePoint, int aTage, int aCensorOrEvent, int aRi, double aLi, double aPi)
        {
            this.DaysUntilLastFollowUp = aDaysUntilLastFollowUp;
            this.CaseRow = caseRow;
            this.PatId = aPatID;
            this.CaseId = aCaseId;
            this.Category = aCategory;

            this.TimePoint = aTimePoint;
            this.DaysUntilCensorOrEvent = aTage;
            this.CensorOrEvent = aCensorOrEvent;
            this.Ri = aRi;
            this.Li = aLi;
            this.Pi = aPi;

        }
    }
}
