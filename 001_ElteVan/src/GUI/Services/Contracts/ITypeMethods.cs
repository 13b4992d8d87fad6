/*
 * Checks whether T is assignable from a given runtime Type.
 */
using System;

namespace ElteVan.GUI.Services.Contracts
{
	public interface ITypeMethods
	{
		bool IsAssignableFrom<T> (Type sourceType);
	}
}
