/*
 * Holds fixed compile-time strings for the help page, bug report form and project website
 * addresses.
 */
namespace Grinder.Forms {
    class Constants {
        public const string HelpUrl = "http://filegrinder.codeplex.com/documentation";
        public const string BugtrackUrl = "http://filegrinder.codeplex.com/WorkItem/Create.aspx";
        public const string WebsiteUrl = "http://filegrinder.codeplex.com";
    }
}
