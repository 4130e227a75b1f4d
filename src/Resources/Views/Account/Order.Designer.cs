namespace Melreza.WebStore.StarterSite.Web.Resources.Views.Account {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Order {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Order() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Views.Account.Order", typeof(Order).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccountBreadCrumLinkText {
            get {
                return ResourceManager.GetString("AccountBreadCrumLinkText", resourceCulture);
            }
        }
        
        public static string BackLinkText {
            get {
                return ResourceManager.GetString("BackLinkText", resourceCulture);
            }
        }
        
        public static string CreateDateLabelText {
            get {
                return ResourceManager.GetString("CreateDateLabelText", resourceCulture);
            }
        }
        
        public static string DiscountHeaderText {
            get {
                return ResourceManager.GetString("DiscountHeaderText", resourceCulture);
            }
        }
        
        public static string LineItemsDiscountLabelText {
            get {
                return ResourceManager.GetString("LineItemsDiscountLabelText", resourceCulture);
            }
        }
        
        public static string LineItemsSummaryText {
            get {
                return ResourceManager.GetString("LineItemsSummaryText", resourceCulture);
            }
        }
        
        public static string LineItemsTaxesLabelText {
            get {
                return ResourceManager.GetString("LineItemsTaxesLabelText", resourceCulture);
            }
        }
        
        public static string LineItemsTotalIncludingDiscountAndTaxesLabelText {
            get {
                return ResourceManager.GetString("LineItemsTotalIncludingDiscountAndTaxesLabelText", resourceCulture);
            }
        }
        
        public static string LineItemsTotalLabelText {
            get {
                return ResourceManager.GetString("LineItemsTotalLabelText", resourceCulture);
            }
        }
        
        public static string NoShippingText {
            get {
                return ResourceManager.GetString("NoShippingText", resourceCulture);
            }
        }
        
        public static string NumberLabelText {
            get {
                return ResourceManager.GetString("NumberLabelText", resourceCulture);
            }
        }
        
        public static string OrderBreadCrumLinkText {
            get {
                return ResourceManager.GetString("OrderBreadCrumLinkText", resourceCulture);
            }
        }
        
        public static string OrderDiscountLabelText {
            get {
                return ResourceManager.GetString("OrderDiscountLabelText", resourceCulture);
            }
        }
        
        public static string OrdersBreadCrumLinkText {
            get {
                return ResourceManager.GetString("OrdersBreadCrumLinkText", resourceCulture);
            }
        }
        
        public static string OrderTaxesLabelText {
            get {
                return ResourceManager.GetString("OrderTaxesLabelText", resourceCulture);
            }
        }
        
        public static string OrderTitle {
            get {
                return ResourceManager.GetString("OrderTitle", resourceCulture);
            }
        }
        
        public static string OrderTotalIncludingDiscountAndTaxesLabelText {
            get {
                return ResourceManager.GetString("OrderTotalIncludingDiscountAndTaxesLabelText", resourceCulture);
            }
        }
        
        public static string OrderTotalLabelText {
            get {
                return ResourceManager.GetString("OrderTotalLabelText", resourceCulture);
            }
        }
        
        public static string PriceHeaderText {
            get {
                return ResourceManager.GetString("PriceHeaderText", resourceCulture);
            }
        }
        
        public static string ProductNameHeaderText {
            get {
                return ResourceManager.GetString("ProductNameHeaderText", resourceCulture);
            }
        }
        
        public static string QuantityHeaderText {
            get {
                return ResourceManager.GetString("QuantityHeaderText", resourceCulture);
            }
        }
        
        public static string ShippablePackageHeaderText {
            get {
                return ResourceManager.GetString("ShippablePackageHeaderText", resourceCulture);
            }
        }
        
        public static string ShippingDiscountLabelText {
            get {
                return ResourceManager.GetString("ShippingDiscountLabelText", resourceCulture);
            }
        }
        
        public static string ShippingTaxesLabelText {
            get {
                return ResourceManager.GetString("ShippingTaxesLabelText", resourceCulture);
            }
        }
        
        public static string ShippingTotalIncludingDiscountAndTaxesLabelText {
            get {
                return ResourceManager.GetString("ShippingTotalIncludingDiscountAndTaxesLabelText", resourceCulture);
            }
        }
        
        public static string ShippingTotalLabelText {
            get {
                return ResourceManager.GetString("ShippingTotalLabelText", resourceCulture);
            }
        }
        
        public static string SKUHeaderText {
            get {
                return ResourceManager.GetString("SKUHeaderText", resourceCulture);
            }
        }
        
        public static string StatusLabelText {
            get {
                return ResourceManager.GetString("StatusLabelText", resourceCulture);
            }
        }
        
        public static string TaxesHeaderText {
            get {
                return ResourceManager.GetString("TaxesHeaderText", resourceCulture);
            }
        }
        
        public static string TotalHeaderText {
            get {
                return ResourceManager.GetString("TotalHeaderText", resourceCulture);
            }
        }
        
        public static string UnitPriceHeaderText {
            get {
                return ResourceManager.GetString("UnitPriceHeaderText", resourceCulture);
            }
        }
        
        public static string VirtualPackageHeaderText {
            get {
                return ResourceManager.GetString("VirtualPackageHeaderText", resourceCulture);
            }
        }
    }
}
