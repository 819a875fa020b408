/*
 * A list item for user interfaces, with disabled and selected flags and text and value strings.
 */
namespace FenlaLin.Domain.Models
{
    public class UiListItem
    {
        public bool Disabled { get; set; }

        public bool Selected { get; set; }

        public string Text { get; set; }

        public string Value { get; set; }
    }

    public class UiListItem<TText, TValue> : UiListItem
    {
        /// <summary>
        /// The new modifier hides the base string Text and Value, so which pair is read depends on
        /// the static type used to access the item.
        /// </summary>
        public new TText Text { get; set; }
        public new TValue Value { get; set; }
    }
}
