// Stand-in for the sign-in platform SDK: the platform info (not Facebook) and the OS language.
using System.Globalization;

public class InitInfo
{
	public class PlatInfo
	{
		public int platMask;
		public string facebookLanguageHash = "";
	}

	public static InitInfo Instance = new InitInfo();
	public PlatInfo _platInfo = new PlatInfo();
}

public static class HPUtil
{
	// the machine's language as a UnityEngine.SystemLanguage name ("English", "Korean", ...)
	public static string GetOsLanguage()
	{
		CultureInfo culture = CultureInfo.CurrentUICulture;
		while (culture.Parent != CultureInfo.InvariantCulture && culture.Parent != culture)
			culture = culture.Parent;
		string name = culture.EnglishName.Split(' ')[0];
		return System.Enum.IsDefined(typeof(UnityEngine.SystemLanguage), name) ? name : "English";
	}
}
