// Stand-in for the laughlovesing.com site, which can't be reached from here.
// A small HTTP server on 127.0.0.1 that serves, from a data file, the pages that SongLister's
// "Update List" reads, in the markup that SongLister takes apart.
// Start: mono LaughLoveSing.exe PORT [DATAFILE]   (DATAFILE defaults to SampleSite.txt beside it)
// Data file: one line per item, fields split by '|':
//   section|title|note|singer|posted (yyyy-MM-dd HH:mm)|story id
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace LaughLoveSing
{
    static class Program
    {
        private const int PageSize = 5;
        private const string Site = "https://laughlovesing.com/index.php?p=";

        #region Serve the Pages

        public static void Main(string[] args)
        {
            string DataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleSite.txt");

            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            Listener.Start();
            Console.WriteLine("LaughLoveSing stand-in on http://127.0.0.1:" + args[0]);

            while (true)
            {
                HttpListenerContext Context = Listener.GetContext();
                string PageIn = Context.Request.QueryString["page"];
                byte[] PageData = Encoding.UTF8.GetBytes(GetPage(File.ReadAllLines(DataFile), Context.Request.QueryString["p"], PageIn == null ? 1 : Convert.ToInt32(PageIn)));

                Context.Response.ContentType = "text/html; charset=utf-8";
                Context.Response.OutputStream.Write(PageData, 0, PageData.Length);
                Context.Response.Close();
            }
        }

        private static string GetPage(string[] DataLines, string PageType, int Pg)
        {
            // The section each page shows, and whether it is read page by page
            Dictionary<string, string> Sections = new Dictionary<string, string>
            {
                { "love2", "MP3 Uploads" }, { "music", "Recordings" }, { "videos", "Videos" },
                { "OpenDuets", "Open Duets" }, { "origmusic", "Originals" }, { "Instrumentals", "Instrumentals" }, { "how", "How-To Videos" }
            };
            bool Paged = PageType == "love2" || PageType == "music" || PageType == "videos";

            List<string[]> Items = new List<string[]>();
            foreach (string DataLine in DataLines)
            {
                string[] Fields = DataLine.Split('|');
                if (Fields.Length == 6 && Sections.ContainsKey(PageType ?? "") && Fields[0] == Sections[PageType])
                {
                    Items.Add(Fields);
                }
            }

            int First = Paged ? (Pg - 1) * PageSize : 0;
            int Last = Paged ? Math.Min(Items.Count, Pg * PageSize) : Items.Count;

            StringBuilder Page = new StringBuilder();
            Page.Append("<html><head><title>Laugh Love Sing</title></head><body>\r\n");
            if (PageType == "how")
            {
                Page.Append("<div class=\"jcow_app_container\"><h1>How-To Videos</h1>\r\n");
            }

            for (int i = First; i < Last; i++)
            {
                Page.Append(GetItem(PageType, Items[i]));
            }

            if (PageType == "how")
            {
                Page.Append("</div>\r\n");
            }
            if (Paged && Last < Items.Count)
            {
                Page.Append("<a href=\"" + Site + PageType + "&amp;page=" + (Pg + 1) + "\">Next</a>\r\n");
            }
            Page.Append("</body></html>\r\n");
            return Page.ToString();
        }

        #endregion

        #region Markup of one Item

        private static string GetItem(string PageType, string[] Fields)
        {
            string Title = Fields[1].Replace("&", "&amp;");
            string Note = Fields[2].Replace("&", "&amp;");
            string Singer = Fields[3].Replace("&", "&amp;");
            string Link = Site + PageType + "/viewstory/" + Fields[5];
            string SingerLink = "<a href=\"" + Site + "u/" + Uri.EscapeDataString(Fields[3]) + "\" rel=\"nofollow\"\r\n>" + Singer + "</a>";

            if (PageType == "videos")
            {
                return "<div class=\"video\"><a href=\"" + Link + "\"><img src=\"https://laughlovesing.com/thumbs/" + Fields[5] + ".jpg\" /></a>\r\n"
                    + "<a href=\"" + Link + "\" class=\"title\">" + Title + "</a> " + SingerLink + "</div>\r\n";
            }
            if (PageType == "how")
            {
                return "<h3>" + Title + "</h3><iframe src=\"" + Link + "\" width=\"420\" height=\"315\"></iframe>\r\n";
            }
            return "<div class=\"story_header\"><a href=\"" + Link + "\" class=\"link\">" + Title + "</a></div>\r\n"
                + "<div class=\"sub\">" + Note + SingerLink + " "
                + "<span class=\"tab_thing\">" + GetSiteDate(DateTime.ParseExact(Fields[4], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture)) + "</span></div>\r\n";
        }

        // Dates as the site writes them: "Jan 15th 2020, 10:30 am", or "N mins ago" within the hour and "N hrs ago" within the day
        private static string GetSiteDate(DateTime Posted)
        {
            TimeSpan Age = DateTime.Now - Posted;
            if (Age.TotalHours < 1)
            {
                int Mins = (int)Age.TotalMinutes;
                return Mins == 1 ? "1 min ago" : Mins + " mins ago";
            }
            if (Age.TotalDays < 1)
            {
                int Hrs = (int)Age.TotalHours;
                return Hrs == 1 ? "1 hr ago" : Hrs + " hrs ago";
            }

            int Day = Posted.Day;
            string Suffix = "th";
            if (Day % 10 == 1 && Day != 11)
            {
                Suffix = "st";
            }
            else if (Day % 10 == 2 && Day != 12)
            {
                Suffix = "nd";
            }
            else if (Day % 10 == 3 && Day != 13)
            {
                Suffix = "rd";
            }
            return Posted.ToString("MMM d", CultureInfo.InvariantCulture) + Suffix + Posted.ToString(" yyyy, h:mm tt", CultureInfo.InvariantCulture).ToLower();
        }

        #endregion
    }
}
