using System.Collections.Generic;
using ElteVan.GUI.Contracts;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// The pages of one modal presentation; the last one is shown on top.
	/// </summary>
	public class ModalNavStack
	{
		public ModalNavStack(IModalPage rootPage)
		{
			Stack = new List<IModalPage>();
			Stack.Add(rootPage);
		}

		public List<IModalPage> Stack { get; private set; }

		public IModalPage TopPage
		{
			get { return Stack.Count > 0 ? Stack[Stack.Count - 1] : null; }
		}

		public IModalPage PopTopPage()
		{
			var page = TopPage;
			if (page != null)
			{
				Stack.RemoveAt(Stack.Count - 1);
			}

			return page;
		}
	}
}
