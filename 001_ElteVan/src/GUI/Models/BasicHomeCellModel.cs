/*
 * A home cell model whose TargetPage override has no setter and changes only through
 * SetTargetPage; JSON conversion goes through StandardHomeCellModelConverter.
 */
namespace ElteVan.GUI.Models
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(StandardHomeCellModelConverter))]
    public class BasicHomeCellModel : HomeCellModel
    {
        private string _targetPage;

        public override string TargetPage
        {
            get
            {
                return this._targetPage;
            }
        }

        public void SetTargetPage(string target)
        {
            this._targetPage = target;
        }
    }
}
