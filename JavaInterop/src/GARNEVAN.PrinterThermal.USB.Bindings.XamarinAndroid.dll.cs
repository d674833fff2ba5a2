/*
 * Resolves Java classes in the com/zj/usbsdk package to managed wrapper types by registering a
 * lookup with TypeManager that reads a lazily built name table.
 */
namespace Java.Interop {

	/// <summary>
	///         Type Wrapper Registrations:
	/// 
	///         Package: com.zj.usbsdk
	///            com.zj.usbsdk.PrintPic -&gt; GARNEVAN.ThermalPrinter.Usb.PrintPic
	///            com.zj.usbsdk.UsbController -&gt; GARNEVAN.ThermalPrinter.Usb.UsbController
	/// </summary>
	// Metadata.xml XPath package reference: path="/api/package[@name='com.zj.usbsdk']"
	internal class __TypeRegistrations {

		/// <summary>
		/// Each entry has the form "javaClass:managedType" and stays null until the first lookup.
		/// </summary>
		static  string[] package_com_zj_usbsdk_mappings;

		public static void RegisterPackages ()
		{
			// The prefix and converter arrays are matched by index.
			TypeManager.RegisterPackages (
					new string[] {
						"com/zj/usbsdk",
					},
					new global::System.Converter<string, global::System.Type>[] {
						lookup_com_zj_usbsdk_package,
					});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string t   = TypeManager.LookupTypeMapping (mappings, javaType);
			// Unmapped Java names return null instead of throwing.
			if (t == null) {
				return null;
			}
			// Type.GetType loads the managed name, so com/zj/usbsdk/PrintPic resolves to
			// GARNEVAN.ThermalPrinter.Usb.PrintPic.
			return global::System.Type.GetType(t);
		}
		
		static  global::System.Type lookup_com_zj_usbsdk_package (string klass)
		{
			if (package_com_zj_usbsdk_mappings == null) {
				// Built once on the first call, then reused.
				package_com_zj_usbsdk_mappings = new string[] {
					"com/zj/usbsdk/PrintPic:GARNEVAN.ThermalPrinter.Usb.PrintPic",
					"com/zj/usbsdk/UsbController:GARNEVAN.ThermalPrinter.Usb.UsbController",
					"com/zj/usbsdk/UsbController:GARNEVAN.ThermalPrinter.Usb.UsbController",
				};
			}
			return Lookup (package_com_zj_usbsdk_mappings, klass);
		}
	}
}
