/*
 * Lets XAML bind a FlowDocument to a RichTextBox through an attached property. Each change of the
 * attached value is copied into the box's Document by the change callback.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace EvsaVik.Client4
{
    public static class RichTextBoxBindingHelper
    {
        public static readonly DependencyProperty DocumentProperty =
            DependencyProperty.RegisterAttached(
            "Document",
            typeof(FlowDocument),
            typeof(RichTextBoxBindingHelper),
            new PropertyMetadata(OnDocumentChanged));

        public static FlowDocument GetDocument(DependencyObject obj)
        {
            return (FlowDocument)obj.GetValue(DocumentProperty);
        }

        public static void SetDocument(DependencyObject obj, FlowDocument value)
        {
            obj.SetValue(DocumentProperty, value);
        }

        private static void OnDocumentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // This throws InvalidCastException if the property is set on anything other than a
            // RichTextBox.
            RichTextBox rtb = (RichTextBox)d;
            // A null value becomes a new empty document, so the old content is cleared rather than
            // left on screen.
            rtb.Document = e.NewValue == null ? new FlowDocument() : (FlowDocument)e.NewValue;
        }
    }
}
