/*
 * Picks the chat bubble template for each message by crossing where the message came from with
 * what kind of content it holds. The system template is the fallback: it is used for
 * non-MessageItem data and for any source and type pair without a template of its own.
 */
using System;
using System.Windows.Controls;
using EvsaVik.Client4.Model;

namespace EvsaVik.Client4.Template
{

    /// <summary>
    /// The seven template properties are set from outside; any that is left unset makes
    /// SelectTemplate return null for the messages that map to it.
    /// </summary>
    public class MessageDataTemplateSelector : DataTemplateSelector
    {
        public System.Windows.DataTemplate SystemMessageDataTemplate { get; set; }
        public System.Windows.DataTemplate ReceiveMessageDataTemplate { get; set; }
        public System.Windows.DataTemplate SendMessageDataTemplate { get; set; }

        public System.Windows.DataTemplate ReceiveImageDataTemplate { get; set; }
        public System.Windows.DataTemplate SendImageDataTemplate { get; set; }

        public System.Windows.DataTemplate ReceiveFileDataTemplate { get; set; }
        public System.Windows.DataTemplate SendFileDataTemplate { get; set; }

        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            // Starting from the system template means anything not matched below, including null
            // items, still gets a template.
            System.Windows.DataTemplate dataTemplate = SystemMessageDataTemplate;

            MessageItem messageItem = item as MessageItem;
            if (messageItem != null)
            {
                // Example: a received image gets ReceiveImageDataTemplate, and a sent file gets
                // SendFileDataTemplate.
                switch (messageItem.Source)
                {
                    case MessageSource.Receive:
                        if (messageItem.Type == MessageType.Text)
                        {
                            dataTemplate = ReceiveMessageDataTemplate;
                        }
                        else if (messageItem.Type == MessageType.File)
                        {
                            dataTemplate = ReceiveFileDataTemplate;
                        }
                        else if (messageItem.Type == MessageType.Image)
                        {
                            dataTemplate = ReceiveImageDataTemplate;
                        }
                        break;
                    case MessageSource.Send:
                        if (messageItem.Type == MessageType.Text)
                        {
                            dataTemplate = SendMessageDataTemplate;
                        }
                        if (messageItem.Type == MessageType.File)
                        {
                            dataTemplate = SendFileDataTemplate;
                        }
                        else if (messageItem.Type == MessageType.Image)
                        {
                            dataTemplate = SendImageDataTemplate;
                        }
                        break;
                    case MessageSource.System:
                        dataTemplate = SystemMessageDataTemplate;
                        break;
                }
            }
            return dataTemplate;
        }
    }
}
