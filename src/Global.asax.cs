/*
 * Declares the site's application class, which adds no members to HttpApplication.
 */
using System.Web;

namespace ASP
{
    public class global_asax : HttpApplication
    {
    }
}
