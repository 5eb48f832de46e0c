// Stand-in for DevExpress.LookAndFeel and DevExpress.Skins: the skin settings src/ sets, kept as plain values.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
	/// <summary>The skin a form or control asks for; the WinForms stand-ins draw with the system look.</summary>
	public class UserLookAndFeel
	{
		public UserLookAndFeel() { UseDefaultLookAndFeel = true; }

		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

		public string SkinName { get; set; }
		public bool UseDefaultLookAndFeel { get; set; }
	}

	/// <summary>A component that holds the application's default look and feel.</summary>
	public class DefaultLookAndFeel : Component
	{
		public DefaultLookAndFeel() { }
		public DefaultLookAndFeel(IContainer container) { container?.Add(this); }

		public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
	}
}

namespace DevExpress.Skins
{
	public static class SkinManager
	{
		public static bool FormSkinsEnabled { get; private set; }

		public static void EnableFormSkins() { FormSkinsEnabled = true; }
	}
}
