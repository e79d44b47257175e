namespace AWSProject
{
    public partial class WebForm1
    {
        protected global::System.Web.UI.WebControls.Label lblUser;
        protected global::System.Web.UI.WebControls.Menu Menu;
        protected global::System.Web.UI.WebControls.Label lblFirstName;
        protected global::System.Web.UI.WebControls.Label lblLastName;
        protected global::System.Web.UI.WebControls.Label lblEmailId;
        protected global::System.Web.UI.WebControls.Label lblGRE;
        protected global::System.Web.UI.WebControls.Label lblTOEFL;
        protected global::System.Web.UI.WebControls.Label lblUniversity;
    }
}
