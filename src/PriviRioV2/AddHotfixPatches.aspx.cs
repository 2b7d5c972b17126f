/*
 * On the first load for a signed-in user, reads the forms ticket's user data and copies four of
 * its values into hidden fields on the master page; any failure sends the user to the login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
public partial class AddHotfixPatches : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Postbacks skip this, and the hidden fields keep whatever values the client posts
            // back.
            if (!IsPostBack)
            {
                if (HttpContext.Current.User.Identity.IsAuthenticated)
                {
                    // A non-forms identity makes this cast throw, which ends in the login
                    // redirect.
                    FormsIdentity fi = (FormsIdentity)User.Identity;
                    FormsAuthenticationTicket ft = fi.Ticket;
                    string cookiesData = ft.UserData;
                    URLMessage msgObj = new URLMessage(cookiesData);
                 

                    // FindControl returns null when the master lacks a field, so setting Value
                    // below throws and redirects.
                    HiddenField hdfUserName =   (HiddenField)this.Page.Master.FindControl("hdfUserName");
                    HiddenField hdfExecutive_id =   (HiddenField)this.Page.Master.FindControl("hdfExecutive_id");
                    HiddenField TokenRights =    (HiddenField)this.Page.Master.FindControl("TokenRights");
                    HiddenField AppMode = (HiddenField)this.Page.Master.FindControl("hdfAppMode");
                    hdfUserName.Value= msgObj.GetParam("ExecutiveUserName", "");
                    hdfExecutive_id.Value = msgObj.GetParam("ExecutiveUserID", "");
                    TokenRights.Value = msgObj.GetParam("TokenRights", "");
                  
                    AppMode.Value = msgObj.GetParam("AppMode", "");
                }
            }
        }
        catch (Exception)
        {
            // Passing false leaves the response running, so the rest of the page lifecycle still
            // executes.
            HttpContext.Current.Response.Redirect("ExecutiveLogin.aspx", false);
        }
    }
}
