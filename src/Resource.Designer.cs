#pragma warning disable 1591

namespace MiriLio.FormsPlugin.Droid {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Drawable {
			
			public const int hide_password = 2130837504;
			
			public const int show_password = 2130837505;
			
			private Drawable() {
			}
		}
		
		public partial class Styleable {
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
