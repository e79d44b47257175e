/*
 * Registration page. A role radio list shows either the student or the university panel. Each
 * register button calls dal.addUser with loginType 0 for students or 1 for universities. A return
 * of 0 means success and anything else shows an error alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace AWSProject
{
    public partial class WebForm3 : System.Web.UI.Page
    {
        DataAccessLayer dal = new DataAccessLayer();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Both panels are hidden on every request. The radio handler runs after Page_Load and
            // shows one again, so a postback from elsewhere hides both.
            pnlUniversityRegister.Visible = false;
            pnlStudentRegister.Visible = false;
        }

        protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            String selectedRole = RadioButtonList1.SelectedValue;
            if (selectedRole.Equals("university"))
            {
                pnlStudentRegister.Visible = false;
                pnlUniversityRegister.Visible = true;
            }
            else
            {
                pnlUniversityRegister.Visible = false;
                pnlStudentRegister.Visible = true;
            }
        }

        protected void btnStudentRegister_Click(object sender, EventArgs e)
        {
            String username = txtUserName.Text;
            String password = txtPassword.Text;
            String email = txtEmail.Text;
            int loginType = 0;
            // The student result is checked against 0, the same test the university handler uses.
            int returnVal = dal.addUser(username, password, email, loginType);
            if (returnVal == 0)
            {
                // On success the browser shows the alert first, then goes to Login.aspx through
                // script.
                ClientScript.RegisterStartupScript(GetType(), "message", "alert('User Added Successfully'); window.location = 'Login.aspx';", true);
            }
            else
            {
                ClientScript.RegisterStartupScript(GetType(), "message", "alert('Error!!!');", true);
            }

        }

        protected void btnUniversityRegister_Click(object sender, EventArgs e)
        {
            int loginType = 1;
            String username = txtUnivUserName.Text;
            String password = txtUnivPassword.Text;
            String email = txtUnivEmail.Text;
            int returnVal = dal.addUser(username, password, email, loginType);
            if (returnVal == 0)
            {
                // The university path redirects on the server, so no confirmation alert is shown.
                Response.Redirect("Login.aspx");
            }
            else
            {
                ClientScript.RegisterStartupScript(GetType(), "message", "alert('Error!!!');", true);
            }
        }
    }
}
