namespace AWSProject
{
    public partial class WebForm2
    {
        protected global::System.Web.UI.WebControls.RadioButtonList rblLoginType;
        protected global::System.Web.UI.WebControls.TextBox txtUserName;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.HyperLink hplRegister;
    }
}
