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
            int uId = Convert.ToInt32(Session["uId"]);
            int returnVal = dal.updateStudentProfile(uId, txtFirstName.Text, txtLastName.Text, txtEmail.Text, Convert.ToInt32(txtGRE.Text), Convert.ToInt32(txtTOEFL.Text), txtUniversity.Text);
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
