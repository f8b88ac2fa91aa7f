/*
 * A named item with a count; both properties can be set freely.
 */
namespace GenshinAssistant.AppDomain.Models.Collections {
    internal class Item {
        public string Name {
            get; set;
        }
        public int Amount {
            get; set;
        }

        public Item() {
        }
    }
}
