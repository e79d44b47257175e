namespace AWSProject
{
    public partial class WebForm10
    {
        protected global::System.Web.UI.WebControls.GridView gvAppliedStudents;
    }
}
