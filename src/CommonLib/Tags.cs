/*
 * Holds fixed name and number pairs for five sections. Each pair is a nested class whose static
 * ToString returns the name and whose static Tag returns a number from 1001 to 1005.
 */
using System.Windows.Forms;

namespace CommonLib
{
    public class Tags
    {
        public Tags()
        {
        }

        /// <summary>
        /// Both members are static, so they are called on the class, as in Tags.Agenda.Tag(). The
        /// static ToString hides the inherited instance ToString rather than overriding it.
        /// </summary>
        public class Agenda
        {
            public static string ToString()
            {
                return ("Agenda");
            }
            public static int Tag()
            {
                return (1001);
            }
        }
        public class Address
        {
            public static string ToString()
            {
                return ("Address");
            }
            public static int Tag()
            {
                return (1002);
            }
        }
        public class Planning
        {
            public static string ToString()
            {
                return ("Planning");
            }
            public static int Tag()
            {
                return (1003);
            }
        }
        public class Tasks
        {
            public static string ToString()
            {
                return ("Tasks");
            }
            public static int Tag()
            {
                return (1004);
            }
        }
        public class Documents
        {
            public static string ToString()
            {
                return ("Documents");
            }
            public static int Tag()
            {
                return (1005);
            }
        }
    }
}
