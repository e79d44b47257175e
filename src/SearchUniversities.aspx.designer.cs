namespace AWSProject
{
    public partial class WebForm7
    {
        protected global::System.Web.UI.WebControls.DropDownList ddlUniversityName;
        protected global::System.Web.UI.WebControls.DropDownList ddlState;
        protected global::System.Web.UI.WebControls.DropDownList ddlCountry;
        protected global::System.Web.UI.WebControls.CheckBoxList cblCourses;
        protected global::System.Web.UI.WebControls.GridView gvUniversities;
        protected global::System.Web.UI.WebControls.Label lblNoOfItems;
        protected global::System.Web.UI.WebControls.HyperLink hlShopping;
    }
}
