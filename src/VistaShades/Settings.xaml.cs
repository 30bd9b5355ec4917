using System.Windows;
using System.Windows.Controls;

namespace VistaShades
{
	public partial class Settings : Window
	{
		private Shade shade;
		
		public Settings()
		{
			this.InitializeComponent();
			
			shade = new Shade();
			shade.Show();
			
			this.slider1.Value = shade.ShadeOpacity;
			
			this.Closing += this.Settings_Closing;
			this.slider1.ValueChanged += this.slider1_ValueChanged;
		}
		
		private void slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			 shade.ShadeOpacity = (int) e.NewValue;
		}
		
		private void Settings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(shade != null)
			{
				shade.Close();
			}
		}
		
		private void btnOk_Click(object sender, RoutedEventArgs e)
		{
			this.WindowState = WindowState.Minimized;
		}
		
		private void btnQuit_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
	}
}
