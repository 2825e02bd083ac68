/*
 * Contract for turning off customization per type and asking whether customization is allowed.
 */
using System;

namespace QuabeRa.ModuleBase.Interfaces
{
	public interface ICustomizingService
	{
		void DisableCustomization(Type type);
		bool CanCustomize();
		bool CanCustomize(Type type);
	}
}
