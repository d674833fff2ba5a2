/*
 * Registers one Java package with the type manager so that Java class names under it resolve to
 * managed types, through a mapping table built lazily on first use.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		static string[] package_com_zj_usbsdk_mappings;

		static Converter<string, Type> packageLookup;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [] {"com/zj/usbsdk"}, new Converter<string, Type> [] {new Converter<string, Type> (lookup_com_zj_usbsdk_package)});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string  match = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmatched Java name returns null without trying to resolve any managed type.
			if (match == null) return null;
			return Type.GetType (match);
		}

		static Type lookup_com_zj_usbsdk_package (string klass)
		{
			// The table is filled on the first lookup, then reused.
			if (package_com_zj_usbsdk_mappings == null) {
				package_com_zj_usbsdk_mappings = new string [] {
					"com/zj/usbsdk/PrintPic:UsbThermalPrinterSDK.PELLAVO.PrintPic", "com/zj/usbsdk/UsbController:UsbThermalPrinterSDK.PELLAVO.UsbController", "com/zj/usbsdk/UsbController:UsbThermalPrinterSDK.PELLAVO.UsbController", 
				};
			}
			return Lookup (package_com_zj_usbsdk_mappings, klass);
		}
	}
}
