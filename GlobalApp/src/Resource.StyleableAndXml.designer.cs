#pragma warning disable 1591

namespace Global.App {
	 public partial class Resource {
		 
		 public partial class Styleable {
			 
			 static Styleable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			 }
			 
			 private Styleable() {
			 }
		}
		
		public partial class Xml {
			
			// aapt resource value: 0x7f120000
			public const int network_security_config = 2131886080;
			
			static Xml() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
