/*
 * Pairs a contract type name with an implementation type name and resolves each through
 * Type.GetType, which returns null for a name it cannot resolve.
 */
using System;

namespace ElteVan
{
	public class ServiceImplementation
	{
		public string Contract { get; set; }
		public string Implementation { get; set; }
		public bool AutoInitOnRegistration { get; set; }

		public Type ContractType {
			get {
				return Type.GetType (Contract);
			}
		}

		public Type ImplementationType {
			get {
				return Type.GetType (Implementation);
			}
		}
	}
}
