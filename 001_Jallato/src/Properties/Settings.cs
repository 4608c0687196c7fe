namespace Jallato.Properties
{
	/// <summary>
	/// The program's settings: it has none yet (FormScheda626.6.cs imports the namespace).
	/// </summary>
	internal sealed class Settings
	{
	}
}
