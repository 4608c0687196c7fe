namespace Jallato.Properties
{
	/// <summary>
	/// The program's settings: it has none yet (FormScheda626.Risposte.cs imports the namespace).
	/// </summary>
	internal sealed class Settings
	{
	}
}
