using System.Collections.Generic;
using ElteVan.GUI.Contracts;
using Newtonsoft.Json;

namespace ElteVan.GUI.Models
{
	/// <summary>
	/// A row of tiles; presenter, updates and label resets are handed on to each inner model.
	/// </summary>
	[JsonConverter(typeof(StandardHomeCellModelConverter))]
	public class CompoundHomeCellModel : HomeCellModel
	{
		public List<HomeCellModel> Models { get; set; }

		public override IPagePresenter PagePresenter
		{
			get { return base.PagePresenter; }
			set
			{
				base.PagePresenter = value;
				if (Models != null)
				{
					foreach (var model in Models)
					{
						model.PagePresenter = value;
					}
				}
			}
		}

		public override void Update()
		{
			if (Models != null)
			{
				foreach (var model in Models)
				{
					model.Update();
				}
			}
		}

		public override void RestoreDefaultLabel()
		{
			if (Models != null)
			{
				foreach (var model in Models)
				{
					model.RestoreDefaultLabel();
				}
			}
		}
	}
}
