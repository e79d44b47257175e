/*
 * Student profile edit: saves the form through dal.updateStudentProfile and reports the result in
 * lblStatus.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AWSProject
{
    public partial class WebForm4 : System.Web.UI.Page
    {
        DataAccessLayer dal = new DataAccessLayer();
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            int uId = Convert.ToInt32(Session["uid"]);
            int gre;
            int toefl;
            // If either score is not an integer, returnVal is 1 and the data layer is not called.
            // Because && stops early, TOEFL is parsed only after GRE succeeds, so "320" with "abc"
            // gives 1 and an error.
            int returnVal = int.TryParse(txtGRE.Text, out gre) && int.TryParse(txtTOEFL.Text, out toefl) ? dal.updateStudentProfile(uId, txtFirstName.Text, txtLastName.Text, txtEmail.Text, gre, toefl, txtUniversity.Text) : 1;
            if (returnVal == 0)
            {
                lblStatus.Text = "Details updated Successfully...";
                lblStatus.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                lblStatus.Text = "Error!!!";
                lblStatus.ForeColor = System.Drawing.Color.Red;

            }
        }
    }
}
