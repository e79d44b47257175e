namespace AWSProject
{
    public partial class WebForm5
    {
        protected global::System.Web.UI.WebControls.Label lblUniversityName;
        protected global::System.Web.UI.WebControls.Menu menu;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.WebControls.Label lblState;
        protected global::System.Web.UI.WebControls.Label lblCountry;
        protected global::System.Web.UI.WebControls.Label lblDescription;
        protected global::System.Web.UI.WebControls.Label lblWebsite;
        protected global::System.Web.UI.WebControls.Label lblCourses;
    }
}
