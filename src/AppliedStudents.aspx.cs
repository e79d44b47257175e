/*
 * Shows the applications held for the user id in Session["uid"] and lets that user accept or
 * reject each one. Page_Load binds the grid from dal.appliedStudents on every request, postbacks
 * included. The row command reads the clicked row's two data keys, writes the new status through
 * dal.updateStudentStatus, then rebinds so the grid shows the change.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AWSProject
{
    public partial class WebForm10 : System.Web.UI.Page
    {

        DataAccessLayer dal = new DataAccessLayer();

        protected void Page_Load(object sender, EventArgs e)
        {
            int uId = Convert.ToInt32(Session["uid"]);
            gvAppliedStudents.DataSource = dal.appliedStudents(uId);
            gvAppliedStudents.DataBind();

        }

        protected void gvAppliedStudents_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // The command argument is taken as a row index. DataKeys must list uid first and sid
            // second for Values[0] and Values[1] to match.
            int index = Convert.ToInt32(e.CommandArgument);
            int uid, sid;
            uid = Convert.ToInt32(gvAppliedStudents.DataKeys[index].Values[0]);
            sid = Convert.ToInt32(gvAppliedStudents.DataKeys[index].Values[1]);

            if (e.CommandName == "accept")
            {
                dal.updateStudentStatus(uid, sid, "Accepted");
                gvAppliedStudents.DataSource = dal.appliedStudents(Convert.ToInt32(Session["uid"]));
                gvAppliedStudents.DataBind();
            }
            if (e.CommandName == "reject")
            {
                dal.updateStudentStatus(uid, sid, "Rejected");
                gvAppliedStudents.DataSource = dal.appliedStudents(Convert.ToInt32(Session["uid"]));
                gvAppliedStudents.DataBind();
            }
        }

    }
}
