/*
 * Keeps anonymous users from seeing a page. Signed-in requests pass through; otherwise the page is
 * hidden and, when asked, the browser is redirected to the forms login with the current URL as
 * ReturnUrl.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;

namespace PROJETO
{
    public static class Utility
    {
        public static void CheckAuthentication(Page page, bool redirectToLogin)
        {
            if (page.User.Identity.IsAuthenticated)
            {
                return;
            }
            // Hiding the page stops its content from rendering, even when no redirect is made.
            page.Visible = false;
            if (redirectToLogin)
            {
                page.Response.Redirect(FormsAuthentication.LoginUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(page.Request.RawUrl), false);
                HttpContext.Current.ApplicationInstance.CompleteRequest();
            }
        }
    }
}
