using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Melreza.WebStore.StarterSite.Web.Resources.Models.Account;
using LogonViewModelResources = Melreza.WebStore.StarterSite.Web.Resources.Models.Account.LogonViewModel;
 
namespace Melreza.WebStore.StarterSite.Web.Models.Account
{
	/// <summary>
	/// View model used to display the logon form.
	/// </summary>
	public class LogonViewModel
	{
		/// <summary>
		/// Gets or sets the username.
		/// </summary>
		/// <value>The username.</value>
		[Display(Name = "UserNameLabel", ResourceType = typeof(LogonViewModelResources))]
		[Required(ErrorMessageResourceName = "UserNameRequiredErrorMessage", ErrorMessageResourceType = typeof(LogonViewModelResources))]
		public string UserName { get; set; }
 
		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>The password.</value>
		[DataType(DataType.Password)]
		[Display(Name = "PasswordLabel", ResourceType = typeof(LogonViewModelResources))]
		[Required(ErrorMessageResourceName = "PasswordRequiredErrorMessage", ErrorMessageResourceType = typeof(LogonViewModelResources))]
		public string Password { get; set; }
 
		/// <summary>
		/// Gets or sets if the form must be remember.
		/// </summary>
		/// <value>If the form must be remember.</value>
		[Display(Name = "RememberMeLabel", ResourceType = typeof(LogonViewModelResources))]
		public bool RememberMe { get; set; }
 
		/// <summary>
		/// Gets or sets if the user has been authenticated.
		/// </summary>
		/// <value>If the user has been authenticated.</value>
		[HiddenInput(DisplayValue = false)]
		public bool HasBeenAuthenticated { get; set; }
 
		/// <summary>
		/// Gets or sets the return url.
		/// </summary>
		/// <value>The return url.</value>
		[HiddenInput(DisplayValue = false)]
		public string ReturnUrl { get; set; }
	}
}
