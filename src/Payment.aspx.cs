/*
 * Lists the cart that the search page keeps in two session-backed lists, totals its application
 * fees, and records one payment per cart entry when Pay is clicked. temp.ids and temp.cids are
 * parallel, so entry i pairs uids[i] with cIds[i].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AWSProject
{
    public partial class WebForm8 : System.Web.UI.Page
    {
        DataAccessLayer dal = new DataAccessLayer();
        private List<int> uids;
        private List<int> cIds;

        protected void Page_Load(object sender, EventArgs e)
        {
            uids = temp.ids;
            cIds = temp.cids;
            DataSet cart = dal.universityCart(uids, cIds);

            GridView1.DataSource = cart;
            GridView1.DataBind();
            // Fees are summed from the first table, so fees of 50 and 75 show 125.
            int sum = 0;
            foreach (DataRow drow in cart.Tables[0].Rows)
            {

                sum = sum + Convert.ToInt32(drow["applicationFee"]);

            }
            lblCost.Text = sum + "";

            // The panel is hidden on every load and shown only by the button handlers.
            Panel1.Visible = false;

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            Panel1.Visible = true;
        }

        protected void btnPay_Click(object sender, EventArgs e)
        {
            Panel1.Visible = true;
            AWSProject.pay.Payment payport = new AWSProject.pay.Payment();
            // Indexes both lists with the same i, so cIds needs at least as many entries as uids.
            for (int i = 0; i < uids.Count; i++)
            {
                dal.makePayment(Convert.ToInt32(Session["uid"]), uids[i], cIds[i]);
            }
            uids.Clear();
            cIds.Clear();

            lblStatus.Text = "Payment Done!!!";
            lblStatus.ForeColor = System.Drawing.Color.Green;
        }
    }
}
