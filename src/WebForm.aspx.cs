using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AWSProject
{
    public partial class WebForm2 : System.Web.UI.Page
    {
        DataAccessLayer dal = new DataAccessLayer();
        protected void Page_Load(object sender, EventArgs e)
        {
            Session.Clear();

            hplRegister.NavigateUrl = "Register.aspx";
            string returnUrl = HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);
            if (!string.IsNullOrEmpty(returnUrl))
            {
                hplRegister.NavigateUrl += "?ReturnUrl=" + returnUrl;
            }
        }
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            int uid;
            if (rblLoginType.SelectedValue.Equals("StudentLogin"))
            {
                uid = 0;
            }
            else
            {
                uid = 1;
            }
            if (dal.validateLogin(txtUserName.Text, txtPassword.Text, uid) != 0)
            {
                Session["uId"] = dal.getId(txtUserName.Text, txtPassword.Text);
                Session["loginType"] = uid;
                if (uid == 0)
                    Response.Redirect("StudentHomePage.aspx");
                else
                    Response.Redirect("UniversityHomePage.aspx");
            }
        }

    }
}
