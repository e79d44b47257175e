namespace AWSProject
{
    public partial class SiteMaster
    {
        protected global::System.Web.UI.WebControls.HyperLink hylLogin;
    }
}
