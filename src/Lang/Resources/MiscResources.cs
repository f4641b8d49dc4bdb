/*
 * Each property returns a fixed literal, so every read gives the same text.
 */
namespace BelteZa.Lang.Resources
{
	/// <summary>
	/// The control's texts (English only).
	/// </summary>
	public static class MiscResources
	{
		/// <summary>
		/// Takes width, height and unit text, giving for example 8.5 x 11 in.
		/// </summary>
		public static string CustomPageSizeFormat { get { return "{0} x {1} {2}"; } }
		public static string NameMissing { get { return "Please enter a name for the profile."; } }
		/// <summary>
		/// {0} takes the profile's name.
		/// </summary>
		public static string ConfirmDeleteSingleProfile { get { return "Delete the profile \"{0}\"?"; } }
		/// <summary>
		/// {0} takes the number of profiles.
		/// </summary>
		public static string ConfirmDeleteMultipleProfiles { get { return "Delete these {0} profiles?"; } }
		public static string Delete { get { return "Delete"; } }
		public static string SelectProfileBeforeScan { get { return "Select one profile before scanning."; } }
		public static string ChooseProfile { get { return "Choose a profile"; } }
	}
}
