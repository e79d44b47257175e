/*
 * Keeps a search-and-cart flow in session state. temp exposes two integer lists stored under the
 * session keys "ids" and "cids", creating an empty list the first time either is read. WebForm7
 * passes the search filters to dal.getUniversities and binds the results. Its "Cart" row command
 * appends a university id and a course id to the two lists in step, then writes both back through
 * temp, where the payment page reads them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AWSProject.searchUniversitiesWS;

namespace AWSProject
{
    public class temp
    {
        /// <summary>
        /// Reading goes through cart, so the getter never returns null; setting replaces the
        /// session entry.
        /// </summary>
        public static List<int> ids { get { return cart("ids"); } set { HttpContext.Current.Session["ids"] = value; } }

        public static List<int> cids { get { return cart("cids"); } set { HttpContext.Current.Session["cids"] = value; } }

        static List<int> cart(string key)
        {
            if (HttpContext.Current.Session[key] == null)
            {
                HttpContext.Current.Session[key] = new List<int>();
            }
            // The cast needs whatever is stored under the key to be a List<int>.
            return (List<int>)HttpContext.Current.Session[key];
        }

        /// <summary>
        /// An instance method that writes a static property, so every temp instance writes the same
        /// session entry.
        /// </summary>
        public void setIds(List<int> id)
        {
            ids = id;

        }

        public void setCIds(List<int> id)
        {
            cids = id;
        }

    }

    public partial class WebForm7 : System.Web.UI.Page
    {
        DataAccessLayer dal = new DataAccessLayer();
        /// <summary>
        /// Starts each request from the stored list's Count and goes up by one per cart add.
        /// </summary>
        int count = 0;
        List<int> univIds;
        List<int> cIds;

        protected void Page_Load(object sender, EventArgs e)
        {
            univIds = temp.ids;
            cIds = temp.cids;
            count = univIds.Count;
            lblNoOfItems.Visible = false;
            hlShopping.Visible = false;
            hlShopping.NavigateUrl = "PaymentPage.aspx";
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            AWSProject.searchUniversitiesWS.SearchUniversities search = new AWSProject.searchUniversitiesWS.SearchUniversities();

            string course1 = "";
            string course2 = "";
            string course3 = "";
            string course4 = "";

            if (ddlUniversityName.SelectedValue.Equals("--Select--"))
            {
                ddlUniversityName.SelectedValue.Equals("");
            }
            if (ddlState.SelectedValue.Equals("--Select--"))
            {
                ddlState.SelectedValue.Equals("");
            }
            if (ddlCountry.SelectedValue.Equals("--Select--"))
            {
                ddlCountry.SelectedValue.Equals("");
            }
            // A course string stays "" unless its box is checked; ListItem.ToString gives the
            // item's Text. The list needs at least four items.
            if (this.cblCourses.Items[0].Selected)
            {
                course1 = this.cblCourses.Items[0].ToString();
            }
            if (this.cblCourses.Items[1].Selected)
            {
                course2 = this.cblCourses.Items[1].ToString();
            }
            if (this.cblCourses.Items[2].Selected)
            {
                course3 = this.cblCourses.Items[2].ToString();
            }
            if (this.cblCourses.Items[3].Selected)
            {
                course4 = this.cblCourses.Items[3].ToString();
            }

            // Filters are passed in the order state, country, name, then the four course strings.
            DataSet dataset = dal.getUniversities(ddlState.SelectedValue, ddlCountry.SelectedValue, ddlUniversityName.SelectedValue,
            course1, course2, course3, course4);

            gvUniversities.DataSource = dataset;
            gvUniversities.DataBind();
        }

        protected void gvUniversities_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected void gvUniversities_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == "Cart")
            {
                hlShopping.Visible = true;
                lblNoOfItems.Visible = true;
                int index = Convert.ToInt32(e.CommandArgument);
                int uid = Convert.ToInt32(gvUniversities.DataKeys[index].Values[0]);
                int cid = Convert.ToInt32(gvUniversities.DataKeys[index].Values[1]);
                // The two ids are added together so that position i in both lists describes the
                // same cart entry.
                univIds.Add(uid);
                cIds.Add(cid);
                // With two entries already in the cart, the label shows 3 after this add.
                count++;
                lblNoOfItems.Text = count.ToString();

            }
            // Runs for every row command, not only "Cart", writing the current lists back.
            temp t = new temp();
            t.setIds(univIds);
            t.setCIds(cIds);
        }
    }

}
