/*
 * Carries a login's user name, password and device token as settable strings.
 */
namespace VenToolWin
{
    public class ClassLogIn
    {
        public string username { get; set; }
        public string password { get; set; }
        public string devicetoken { get; set; }
    } //class
} //namespace
