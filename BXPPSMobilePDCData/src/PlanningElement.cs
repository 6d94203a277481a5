/*
 * Wraps an Activity or an Operation as one node and derives its display code and name from
 * whichever is present; ParentActivity and UIImage are only carried along.
 */
namespace BXPPSMobilePDCData
{
    public class PlanningElement
    {
        private Activity activity;
        private Activity parentActivity;
        private Operation operation;
        private object uiImage;
        public Activity Activity
        {
            get => activity;
            set => activity = value;
        }
        public Activity ParentActivity
        {
            get => parentActivity;
            set => parentActivity = value;
        }
        public Operation Operation
        {
            get => operation;
            set => operation = value;
        }
        /// <summary>
        /// When Activity is set, Operation is ignored even if also set; when neither is set, UICode
        /// and UIName read through a null Operation, so assign one first.
        /// </summary>
        public bool IsActivity
        {
            get
            {
                return Activity != null;
            }
        }
        public string UICode
        {
            get
            {
                return IsActivity ? Activity.PlanningKey : Operation.Code;
            }
        }
        public string UIName
        {
            get
            {
                return IsActivity ? Activity.Description : Operation.OperationName;
            }
        }
        public object UIImage
        {
            get => uiImage;
            set => uiImage = value;
        }
    }
}
