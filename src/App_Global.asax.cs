using System;
using System.Web;
using System.Web.SessionState;
using CeaseFireLibrary;

namespace ASP {
    public class global_asax : System.Web.HttpApplication {

        private void Application_Start(Object sender, EventArgs e) {

        }

        private void Application_End(Object sender, EventArgs e) {
        }

        private void Application_Error(Object sender, EventArgs e) {
        }

        private void Session_Start(Object sender, EventArgs e) {
            // Timeout is in minutes, so 99999 keeps an idle session alive for about 69 days.
            Session.Timeout = 99999;
        }

        private void Session_End(Object sender, EventArgs e)
        {
            // Session_End is raised only for in-process session state, and any failure here is
            // swallowed so it cannot surface from the end-of-session event.
            try
            {
                if (!string.IsNullOrEmpty(Session.SessionID))
                {
                    // The session ID is passed to TransactionManager while it is still readable,
                    // before the session is cleared and abandoned.
                    TransactionManager.UpdateActiveSessionBySessionID(Session.SessionID);
                    Session.Clear();
                    Session.Abandon();
                }
            }
            catch (Exception)
            {

            }
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            try
            {
                System.Globalization.CultureInfo customCulture;
                // The culture is cloned because the thread's current culture may be read-only, and
                // changing its DateTimeFormat would then throw.
                customCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
                customCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                // hh is a 12-hour clock with no AM/PM marker.
                customCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss";
                customCulture.DateTimeFormat.DateSeparator = "/";
                // The culture is set on the request's thread, so it is applied again on every
                // request.
                System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;

            }
            catch (Exception)
            {
            }
        }
    }
}
