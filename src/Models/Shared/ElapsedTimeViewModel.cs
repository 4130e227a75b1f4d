namespace Melreza.WebStore.StarterSite.Web.Models.Shared {
    /// <summary>
    /// View Model for elapsed time display
    /// </summary>
    public class ElapsedTimeViewModel {
        /// <summary>
        /// A plain double; no rounding, range or unit check is applied here.
        /// </summary>
        public double ElapsedTime { get; set; }
    }
}
