namespace AWSProject
{
    public partial class WebForm9
    {
        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
