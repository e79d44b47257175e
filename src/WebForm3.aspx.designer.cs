namespace AWSProject
{
    public partial class WebForm3
    {
        protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
        protected global::System.Web.UI.WebControls.Panel pnlStudentRegister;
        protected global::System.Web.UI.WebControls.TextBox txtUserName;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.Panel pnlUniversityRegister;
        protected global::System.Web.UI.WebControls.TextBox txtUnivUserName;
        protected global::System.Web.UI.WebControls.TextBox txtUnivPassword;
        protected global::System.Web.UI.WebControls.TextBox txtUnivEmail;
    }
}
