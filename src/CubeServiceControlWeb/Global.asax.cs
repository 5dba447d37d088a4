/*
 * ASP.NET application class whose startup handler runs no code.
 */
using System;

namespace CubeServiceControlWeb
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {

        }
    }
}
