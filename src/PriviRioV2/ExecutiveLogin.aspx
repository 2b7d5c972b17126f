<%-- Sign-in stand-in: the real executive sign-in is not in this source. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, Request["ExecutiveUserName"], DateTime.Now, DateTime.Now.AddMinutes(30), false, Request.QueryString.ToString());
        Response.Cookies.Add(new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket)));
        Response.Redirect("AddHotfixPatches.aspx");
    }
</script>
