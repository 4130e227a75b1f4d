using System;
using System.Collections.Generic;
using System.Linq;

namespace Melreza.WebStore.StarterSite.Web.Models.Home
{
	/// <summary>
	/// Represents the home page.
	/// </summary>
	public class IndexViewModel
	{
		#region Properties
        /// <summary>
        /// Gets the products that are displayed in the carousel.
        /// </summary>
        private IEnumerable<CarouselProduct> _carouselProducts;
        /// <summary>
        /// Never returns null: when unset or assigned null, the getter substitutes an empty
        /// sequence, so views can enumerate without a null check. The empty sequence is cached in
        /// the field, so repeated reads return the same instance until a setter call replaces it.
        /// </summary>
        public IEnumerable<CarouselProduct> CarouselProducts
        {
            get
            {
                // A null check rather than an emptiness check, so an empty sequence that was
                // assigned on purpose is kept as is.
                if (_carouselProducts == null)
                {
                    _carouselProducts = Enumerable.Empty<CarouselProduct>();
                }
                return _carouselProducts;
            }
            set
            {
                _carouselProducts = value;
            }
        }

		/// <summary>
		/// Gets the home products.
		/// </summary>
		private List<HomeProduct> _homeProducts;
		/// <summary>
		/// Unlike CarouselProducts, this is a mutable List: the lazily created list is stored in
		/// the field, so items added through the getter persist on this instance.
		/// </summary>
		public List<HomeProduct> HomeProducts
		{
			get
			{
				if (_homeProducts == null)
				{
					_homeProducts = new List<HomeProduct>();
				}
				return _homeProducts;
			}
			// Accepts null; the next get then replaces it with a new empty list, so the property
			// never reads back as null.
			set
			{
				_homeProducts = value;
			}
		}
		#endregion

        #region CarouselProduct
        /// <summary>
        /// Represents a product that is displayed in the home page carousel.
        /// </summary>
        public class CarouselProduct
        {
            /// <summary>
            /// Gets or sets the product identifier.
            /// </summary>
            public Guid ProductId { get; set; }

            /// <summary>
            /// Gets or sets the product name.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Gets or sets the product description.
            /// </summary>
            public string Description { get; set; }

            /// <summary>
            /// Gets or sets the url of the product picture.
            /// </summary>
            public string ImageUrl { get; set; }

            /// <summary>
            /// Gets or sets the alternate text to display instead of the product picture.
            /// </summary>
            public string ImageAlternateText { get; set; }
		}
        #endregion

		#region HomeProduct
		/// <summary>
		/// Represents a product that is displayed on the home page.
		/// </summary>
		public class HomeProduct
		{
			/// <summary>
			/// Gets or sets the product identifier.
			/// </summary>
			public Guid ProductId { get; set; }

			/// <summary>
			/// Gets or sets the product name.
			/// </summary>
			public string Name { get; set; }

			/// <summary>
			/// Gets or sets the product description.
			/// </summary>
			public string Description { get; set; }

			/// <summary>
			/// Gets or sets the product price.
			/// </summary>
			public decimal? Price  { get; set; }

			/// <summary>
			/// Gets or sets the brand name.
			/// </summary>
			public string BrandName { get; set; }

			/// <summary>
			/// Gets or sets the brand identifier.
			/// </summary>
			public Guid? BrandId { get; set; }

			/// <summary>
			/// Gets or sets the url of the product picture.
			/// </summary>
			public string ImageUrl { get; set; }
			
			/// <summary>
			/// Gets or sets the alternate text to display instead of the product picture.
			/// </summary>
			public string ImageAlternateText { get; set; }
		
			/// <summary>
			/// Gets or sets whether or not the product is a variable product.
			/// </summary>
			public bool IsVariable { get; set; }
		}
		#endregion
	}
}
