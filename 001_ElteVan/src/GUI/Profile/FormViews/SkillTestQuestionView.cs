/*
 * A vertical stack with a start-aligned question label above a text entry. Both are created lazily
 * by their getters, and the constructor calls those getters to add them as children in that order.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Profile.FormViews 
{
	public class SkillTestQuestionView : StackLayout
	{
		Label _questionLabel;
		TextEntryView _entry;

		public SkillTestQuestionView()
		{
			Children.Add(QuestionLabel);
			Children.Add(Entry);
		}

		public Label QuestionLabel
		{
			get
			{
                if (_questionLabel == null)
                {
                    _questionLabel = new Label { HorizontalTextAlignment = TextAlignment.Start };
                }

				return _questionLabel;
			}
		}

		public TextEntryView Entry
		{
			get
			{
                if (_entry == null) 
                {
					_entry = new TextEntryView();
				}

				return _entry;
			}
		}


	}
}
