using System.Windows;

namespace VistaShades
{
	public partial class App : Application
	{
	}
}
