/*
 * Holds a project's number, keys and texts as settable strings and exposes UICode and UIName as
 * read-only views over them.
 */
namespace BXPPSMobilePDCData
{
    public class Project
    {
        private string projectNumber;
        private string description;
        private string planningKey;
        private string longName;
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
        /// <summary>
        /// Uses ProjectNumber rather than PlanningKey, unlike Activity, whose code is its planning
        /// key.
        /// </summary>
        public string UICode
        {
            get
            {
                return ProjectNumber;
            }
        }
        /// <summary>
        /// Mirrors Description, not LongName, and is null until it is set.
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
