/*
 * Keeps one text value in application state, shared across all sessions, and one in the current
 * session, seeding each with a default when missing and storing what the two text boxes post back.
 */
using System;

namespace ServerSideState
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Application["Text"] == null)
            {
                Application["Text"] = "Uninitialized";
            }
            if (Session["Text"] == null)
            {
                Session["Text"] = "Uninitialized";
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Runs after the change handlers, so both boxes show the values just saved.
            uiAppStateText.Text = Application["Text"] as string;
            uiSessionStateText.Text = Session["Text"] as string;
        }

        protected void OnAppStateTextChanged(object sender, EventArgs e)
        {
            Application["Text"] = uiAppStateText.Text;
        }

        protected void OnSessionStateTextChanged(object sender, EventArgs e)
        {
            Session["Text"] = uiSessionStateText.Text;
        }
    }
}
