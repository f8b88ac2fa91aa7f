/*
 * Declares an internal class with no members or behaviour.
 */
namespace GenshinAssistant.Views.Activities {
    internal class RecyclerWishAdapter {
    }
}
