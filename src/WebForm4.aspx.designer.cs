namespace AWSProject
{
    public partial class WebForm4
    {
        protected global::System.Web.UI.WebControls.TextBox txtFirstName;
        protected global::System.Web.UI.WebControls.TextBox txtLastName;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.TextBox txtGRE;
        protected global::System.Web.UI.WebControls.TextBox txtTOEFL;
        protected global::System.Web.UI.WebControls.TextBox txtUniversity;
        protected global::System.Web.UI.WebControls.Label lblStatus;
    }
}
