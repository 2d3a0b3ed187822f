/*
 * Keeps one shared list of log lines, beginning with a header entry, to which each added message
 * is appended with the 24-hour time of adding.
 */
using System;
using System.Collections.Generic;

namespace BrileVan.Common.SwitchIpClass
{
    /// <summary>
    /// 切换ip日志类
    /// </summary>
    public class SwitchIpLog
    {
        /// <summary>
        /// Logs returns this same list instead of a copy.
        /// </summary>
        static List<string> logs = new List<string>() { "\t使用代理IP日志\r\n" + "--------------------------------------------------" };
        /// <summary>
        /// 切换ip日志
        /// </summary>
        public static List<string> Logs { get { return logs; } }
        /// <summary>
        /// 添加切换ip日志
        /// </summary>
        /// <param name="log">日志</param>
        public static void AddLog(string log)
        {
            // Logging "x" at 14:05:09 appends "14:05:09->x"; no date is kept.
            logs.Add(string.Format("{0}->{1}",DateTime.Now.ToString("HH:mm:ss"),log));
        }
    }
}
