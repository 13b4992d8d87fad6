// Temporary build scaffold: the App members the domain layer reads (Container, LoggerService, RetailerAppDeviceID, SolletixEnabled, as in App.xaml.cs) while App.xaml.cs is out of the build; leave this file out when App.xaml.cs comes in.
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI.Services.Contracts;
using Xamarin.Forms;

namespace ElteVan
{
	public partial class App : Application
	{
		private static object _containerLock = new object();
		private static object _retailerAppDeviceLOCK = new object();

		static IContainer _container;
		public static IContainer Container
		{
			get
			{
				lock (_containerLock)
				{
					return _container;
				}
			}
			set
			{
				lock (_containerLock)
				{
					_container = value;
				}
			}
		}

		public static ILoggerService _loggerService;
		public static ILoggerService LoggerService
		{
			get
			{
				if (_loggerService == null)
				{
					_loggerService = Container.Resolve<ILoggerService>();
				}

				return _loggerService;
			}
		}

		private static string _retailerAppDeviceID;
		public static String RetailerAppDeviceID
		{
			get
			{
				if (_retailerAppDeviceID == null)
				{ 
					lock (_retailerAppDeviceLOCK)
					{
						string deviceID = null;

						bool success = false;

						ICrossAppStorage persistService = Container.Resolve<ICrossAppStorage>();

						var deviceType = Container.Resolve<IDeviceInfo>().GetDeviceType();

						switch (deviceType)
						{
							case DeviceType.IPhone:
								{
									deviceID = persistService.GetValue<String>(Constants.RetailerAppDeviceID, out success);

									if (string.IsNullOrEmpty(deviceID))
									{
										deviceID = Guid.NewGuid().ToString();
										persistService.SetValue<String>(Constants.RetailerAppDeviceID, deviceID);
									}
								}
								break;

							case DeviceType.Android:
								{
									deviceID = persistService.GetValue<String>(Constants.RetailerAppDeviceID, out success);

									if (string.IsNullOrEmpty(deviceID))
									{
										String potentialDeviceID = Container.Resolve<IIdentifier>().GetID();

										if (!string.IsNullOrEmpty(potentialDeviceID))
										{
											if (potentialDeviceID.Length > 16)
											{
												potentialDeviceID = potentialDeviceID.Substring(0, 16);
											}
											else if (potentialDeviceID.Length < 16)
											{
												potentialDeviceID = potentialDeviceID.PadLeft(16, '0');
											}

											List<byte> converted = Enumerable.Range(0, potentialDeviceID.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(potentialDeviceID.Substring(x, 2), 16)).ToList();

											if (converted.Count < 16)
											{
												converted.AddRange(new byte[16 - converted.Count]);
											}
											else if (converted.Count > 16)
											{
												converted.RemoveRange(0, converted.Count - 16);
											}

											deviceID = new Guid(converted.ToArray()).ToString();											
										}
									}
								}
								break;
						}

						_retailerAppDeviceID = deviceID;
					}

					LoggerService.WriteMessage("*** RetailerAppDeviceID: " + _retailerAppDeviceID);
				}

				return _retailerAppDeviceID;
			}
		}

		static bool? _solletixEnabled = null;
		public static bool SolletixEnabled
		{
			get
			{
				if (!_solletixEnabled.HasValue)
				{
					_solletixEnabled = bool.Parse(AppStrings.GetString(Constants.SolletixEnabled));
				}

				return _solletixEnabled.Value;
			}
		}
	}
}
