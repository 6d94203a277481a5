/*
 * Holds an activity's keys and texts as plain settable strings and exposes two read-only display
 * values, UICode and UIName, that mirror PlanningKey and Description; nothing is validated or
 * derived beyond that.
 */
namespace BXPPSMobilePDCData
{
    public class Activity
    {
        private string projectNumber;
        private string description;
        private string planningKey;
        private string longName;
        /// <summary>
        /// Stored as given; no property here resolves it to another Activity.
        /// </summary>
        private string parentPlanningKey;
        private string projectPlanningKey;
        public string ProjectNumber
        {
            get => projectNumber;
            set => projectNumber = value;
        }
        public string Description
        {
            get => description;
            set => description = value;
        }
        public string PlanningKey
        {
            get => planningKey;
            set => planningKey = value;
        }
        public string LongName
        {
            get => longName;
            set => longName = value;
        }
        public string ParentPlanningKey
        {
            get => parentPlanningKey;
            set => parentPlanningKey = value;
        }
        public string ProjectPlanningKey
        {
            get => projectPlanningKey;
            set => projectPlanningKey = value;
        }
        /// <summary>
        /// Computed on each read, so it follows later changes to PlanningKey and is null until
        /// PlanningKey is set.
        /// </summary>
        public string UICode
        {
            get
            {
                return PlanningKey;
            }
        }
        /// <summary>
        /// Mirrors Description, not LongName.
        /// </summary>
        public string UIName
        {
            get
            {
                return Description;
            }
        }
    }
}
