/*
 * Shows a window whose grid opacity is set in whole percent, and adds the transparent extended
 * style to its native window so mouse input passes through to the windows beneath.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Runtime.InteropServices;

namespace VistaShades
{
	public partial class Shade : Window
	{
		public const int WS_EX_TRANSPARENT = 0x00000020;
		public const int GWL_EXSTYLE = (-20);
		
		[DllImport("user32.dll", EntryPoint="GetWindowLong")]
		public static extern int GetWindowLong(IntPtr hwnd, int index);
		
		[DllImport("user32.dll", EntryPoint="SetWindowLong")]
		public static extern int SetWindowLong(IntPtr hwnd, int index, int newStyle);
		
		protected override void OnSourceInitialized(EventArgs e)
		{
			base.OnSourceInitialized(e);
			
			// The native handle exists only once the source is initialized, so the style is
			// changed here; OR-ing keeps the existing extended styles.
			var hwnd = new WindowInteropHelper(this).Handle;
			var extendedStyle = GetWindowLong(hwnd, GWL_EXSTYLE);
			
			SetWindowLong(hwnd, GWL_EXSTYLE, extendedStyle | WS_EX_TRANSPARENT);
		}

		private int opacity = 20;
		
		public Shade()
		{
			this.InitializeComponent();
		}
		
		public int ShadeOpacity
		{
			get
			{
				return opacity;
			}
			set
			{
				opacity = value;
				
				// The value is a percent, so 20 gives a grid opacity of 0.2.
				shadeGrid.Opacity = value * 0.01;
			}
		}
	}
}
