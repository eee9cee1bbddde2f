/*
 * Checks log output for a successful configuration transfer by looking for any of six fixed
 * success markers, either in a list of lines or in one string. Both overloads hold the same marker
 * set, so a new marker must be added to each.
 */
using System.Collections.Generic;
using System;

namespace CreatorT2.Controller
{
    public static class LogFileController
    {
        public static bool CheckLogFileForSuccess(List<string> logData)
        {
            bool res = false;

            // Once a line matches, res stays true and || skips the later Contains calls. An empty
            // list returns false.
            foreach (var val in logData)
                res = res || val.Contains("create config OK") ||
                      val.Contains("create cfg OK") ||
                      val.Contains("Config successfully loaded") ||
                      val.Contains("FTP - Konfig Update war erfolgreich") ||
                      val.Contains("FTP-Konfig Update war erfolgreich") ||
                      val.Contains(".ftp copy ok to working dir");

            return res;
        }

        public static bool CheckLogFileForSuccess(string str)
        {
            bool res;
            // Contains here is ordinal and case-sensitive, so "create config ok" would not count
            // as success.
            res = str.Contains("create config OK") ||
                  str.Contains("create cfg OK") ||
                  str.Contains("Config successfully loaded") ||
                  str.Contains("FTP - Konfig Update war erfolgreich") ||
                  str.Contains("FTP-Konfig Update war erfolgreich") ||
                  str.Contains(".ftp copy ok to working dir");

            return res;
        }
    }
}
