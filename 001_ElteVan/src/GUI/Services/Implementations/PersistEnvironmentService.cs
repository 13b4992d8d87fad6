/*
 * Holds three persisted environment flags (debug, QA and UAT). Each is read once from the persist
 * service and then served from a nullable field; setting a flag updates both the field and
 * storage. The persist service is either injected or, with the parameterless constructor, resolved
 * from the container on first use.
 */
using Autofac;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.GUI.Services.Implementations
{
    public class PersistEnvironmentService : IPersistEnvironmentService
    {
		private IPersistService _persistService;
		/// <summary>
		/// Null means not read yet. After the first get the field holds the stored value, which is
		/// false with PersistService when nothing is stored. Later changes made in storage by other
		/// code are not seen.
		/// </summary>
		private bool? _debugFlag;
		private bool? _qaFlag;
		private bool? _uatFlag;

		#region Paramaterless constructor
			public PersistEnvironmentService() {}
		#endregion


		#region Initializing constructor
			public PersistEnvironmentService(IPersistService pService)
			{
				_persistService = pService;
			}
		#endregion


		#region PersistService property
			public IPersistService PersistService
			{
				get
				{
					if (_persistService == null)
					{
						_persistService = App.Container.Resolve<IPersistService> ();
					}

					return _persistService;
				}
			}
		#endregion


		#region DebugFlag property
			public bool DebugFlag 
			{
				get
				{
					if (!_debugFlag.HasValue)
					{
						bool isForBusiness;
						_debugFlag = PersistService.GetValue<bool>("DebugFlag", out isForBusiness);
					}

					return _debugFlag.Value;
				}
				set
				{
					_debugFlag = value;
					PersistService.SetValue<bool>("DebugFlag", value);
				}
			}
		#endregion


		#region QAFlag property
			public bool QAFlag
			{
				get
				{
					if (!_qaFlag.HasValue)
					{
						bool isForBusiness;
						_qaFlag = PersistService.GetValue<bool>("QAFlag", out isForBusiness);
					}

					return _qaFlag.Value;
				}
				set
				{
					_qaFlag = value;
					PersistService.SetValue<bool>("QAFlag", value);
				}
			}
		#endregion


		#region UATFlag property
		public bool UATFlag
		{
			get
			{
				if (!_uatFlag.HasValue)
				{
					bool isForBusiness;
					_uatFlag = PersistService.GetValue<bool>("UATFlag", out isForBusiness);
				}

				return _uatFlag.Value;
			}
			set
			{
				_uatFlag = value;
				PersistService.SetValue<bool>("UATFlag", value);
			}
		}
		#endregion
    }
}
