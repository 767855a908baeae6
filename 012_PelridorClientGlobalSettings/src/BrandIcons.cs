namespace Pelridor.Client.GlobalSettings
{
	public static partial class BrandIcons
	{
		static readonly string mainIconContents;
		static readonly string systemTrayContents;
		static readonly string disconnectedContents;
		static readonly string errorContents;
		static readonly string warningContents;
		static readonly string synchronizationContents;
		static readonly string restoringContents;
		static readonly string briefcaseFolderContents;
	}
}
