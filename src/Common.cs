/*
 * Static helpers that build identifier-matching regex patterns, pack a dotted version string into
 * one integer, and resolve file paths under the user's application data folder.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using Tijdschrijven;
using System.Web.Services;
using System.Windows.Forms;
using System.IO;

namespace Tijdschrijven.WinformUI
{
    public class Common
    {
        public static string GetIdentifierRegEx(int maxlen)
        {
            // The pattern is anchored at both ends and accepts 2 to maxlen characters, each a
            // letter, a digit, a space or one of the listed punctuation marks.
            return "^([A-Za-z0-9]|[#!~/@\\\\|$;`:%\\?\\. \\(\\)\\*\\[\\]\\{\\}\\-\\&_,\\=\"'\\+]){2," + maxlen.ToString() + "}$";
        }

        public static string GetIdentifierRegEx(int minlen, int maxlen)
        {
            return "^([A-Za-z0-9]|[#!~/@\\\\|$;`:%\\?\\. \\(\\)\\*\\[\\]\\{\\}\\-\\&_,\\=\"'\\+]){" + minlen.ToString() + "," + maxlen.ToString() + "}$";
        }


        public static int VersionToInt(string version)
        {
            String [] parts = version.Split(new char[] {'.'});
            int ret = 0;
            // Weights fall by a factor of 100 per part, so "1.2.3" gives 1000000 + 20000 + 300 =
            // 1020300, and a fifth part gets weight 0 and is ignored.
            int weight = 1000000;
            int weightdecline = 100;
            foreach (string part in parts)
            {
                int value;
                if (int.TryParse(part, out value))
                    ret += value * weight;
                else
                    ret += 0;
                weight /= weightdecline;
            }
            return ret;
        }

        public static string GetPath(string path)
        {
            string root = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ret = System.IO.Path.Combine(root, "TijdschrijvenDesktop", path);
            // Only the parent of the result is created, so a relative file path such as
            // xsd\keys.xsd gets its folder made before anyone opens it.
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(ret)))
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(ret));
            return ret;
        }
    }
}
