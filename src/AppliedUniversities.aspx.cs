/*
 * Binds GridView1 to dal.appliedUniversities for the id in Session["uid"] on every request; a
 * missing entry converts to 0.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AWSProject
{
    public partial class WebForm9 : System.Web.UI.Page
    {
        DataAccessLayer dal = new DataAccessLayer();
        protected void Page_Load(object sender, EventArgs e)
        {

            GridView1.DataSource = dal.appliedUniversities(Convert.ToInt32(Session["uid"]));
            GridView1.DataBind();
        }

    }

}
