using System.IO;
using ElteVan.Start;
using ElteVan.Template.SideMenu;
using PhonePlatform;
using Xunit;

namespace ElteVan.Tests.Start
{
	// The member app started by its head (ElteVan.Start) on the stand-in phone, against the stand-in server.
	public class StartTests
	{
		[Fact]
		public void MemberAppStartsOnItsHomePage()
		{
			Jobs.EarlierApps.Forget();
			var server = Program.StartServer();
			try
			{
				var app = Program.Start(null);
				var screen = new ConsoleScreen(app, TextWriter.Null);
				screen.Settle();
				var page = screen.Render();

				Assert.IsType<NavigationWithSideMenu>(app.MainPage);
				Assert.Contains("(Log in to see your points)", page);
				Assert.Contains("(Scan a code | Earn points for your visit)", page);
				Assert.Contains("(image hamburger.png)", page);
			}
			finally
			{
				Jobs.EarlierApps.Forget();
				if (server != null)
				{
					// Off this thread: it is the phone's main thread now, whose queue no longer runs.
					System.Threading.Tasks.Task.Run(() => server.StopAsync()).GetAwaiter().GetResult();
				}
			}
		}
	}
}
