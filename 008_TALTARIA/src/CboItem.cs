/*
 * Holds a text/value pair for list controls, which display Text through ToString. GetDicFileName
 * builds such lists from the files in one directory, filtered by extension and an optional
 * fragment of the file name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace TALTARIA
{
    public class CboItem
    {
        private string _Value;

        private string _Text;

        public CboItem()
        {
        }

        public CboItem(string value,string text)
        {
            this.Text = text;
            this.Value = value;
        }
        /// <summary>
        /// 文本
        /// </summary>
        public string Text
        {
            get { return this._Text; }
            set { this._Text = value; }
        }
        /// <summary>
        /// 值
        /// </summary>
        public string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }

        /// <summary>
        /// Controls that show objects directly display this label; it returns null while Text is
        /// unset.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }

        /// <summary>
        /// 根据文件后缀，文档名称
        /// </summary>
        public List<CboItem> GetDicFileName(string Name, string DirStr, string Suffix)
        {
            // A missing directory yields an empty list, and any exception while listing, such as
            // denied access, also ends in an empty list instead of propagating.
            try
            {
                List<CboItem> Cbolist = new List<CboItem>();

                if (!Directory.Exists(DirStr))
                {
                    return Cbolist;
                }

                DirectoryInfo root = new DirectoryInfo(DirStr);
                FileInfo[] fileInfo = root.GetFiles();

                foreach (FileInfo d in fileInfo)
                {
                    // The stem is the text before the first dot and the suffix the text after the
                    // last one, so report.v2.pdf gives stem report and suffix pdf. Names with no
                    // dot are skipped.
                    string[] nameParts = d.Name.Split('.');
                    if (nameParts.Length < 2)
                    {
                        continue;
                    }
                    string fileName = nameParts[0];
                    string suffix = nameParts[nameParts.Length - 1];
                    // Suffix is compared case-sensitively and without its dot. A null or blank
                    // Name keeps every file with that suffix; otherwise the stem must contain
                    // Name. Value holds the full path and Text holds the stem.
                    if (string.IsNullOrWhiteSpace(Name) && suffix.Equals(Suffix))
                    {
                        Cbolist.Add(new CboItem(d.FullName, fileName));
                    }
                    else if (Name != null && fileName.Contains(Name) && suffix.Equals(Suffix))
                    {
                        Cbolist.Add(new CboItem(d.FullName, fileName));
                    }
                }

                return Cbolist;
            }
            catch (Exception)
            {

                return new List<CboItem>();
            }

            
        }

    }
}
