/*
 * Creates and shows a separate Shade window on construction, drives its opacity from a slider, and
 * closes it when this window closes.
 */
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
			
			// The slider is synced before ValueChanged is subscribed, so this initial assignment
			// does not write back to the shade.
			this.sliderOpacity.Value = shade.ShadeOpacity;
			
			this.Closing += this.Settings_Closing;
			this.sliderOpacity.ValueChanged += this.sliderOpacity_ValueChanged;
		}
		
		private void sliderOpacity_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			 // The cast truncates, so a slider value of 37.8 sets an opacity of 37.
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
