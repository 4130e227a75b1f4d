using System;
using System.Web;

namespace Melreza.WebStore.StarterSite.Web.Models.Shared
{
    /// <summary>
    /// Version to display
    /// </summary>
    public class VersionViewModel
    {
        /// <summary>
        /// Version version
        /// </summary>
        public Version Version { get; set; }
        
    }
}
