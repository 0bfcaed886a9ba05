/*
 * Mutable data holder for one shared file: its identifiers, size, path and name plus share state.
 */
using System;

namespace QQShare.Model
{
    public class ShareInfo
    {
        public int shareId { get; set; }
        public string fs_id { get; set; }
        /// <summary>
        /// Size is held as text, so comparisons or sums need parsing first.
        /// </summary>
        public string size { get; set; }
        public string path { get; set; }
        public string server_filename { get; set; }
        public int isShare { get; set; }
        public DateTime shareTime { get; set; }
        public string shareUrl { get; set; }
        public string sharePwd { get; set; }
        public string userName { get; set; }
    }
}
