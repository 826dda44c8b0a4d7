/*
 * Represents one message with id, content, source, type, icon type, timestamp and extra data, each
 * held in a plain field behind a read-write property. Every constructor chains to the two-argument
 * one, which assigns a fresh GUID string as ID, stamps the current time, and defaults Source to
 * System and IconType to None; the longer overloads then overwrite source or icon. ExtraData is
 * never set by a constructor and stays null until assigned.
 */
using System;

namespace EvsaVik.Client4.Model
{
    using MessageContent       = System.Object;
    using MessageExtraData     = System.Object;
    using MessageID            = System.String;
    using MessageDataTime      = System.DateTime;

    public class MessageItem
    {
        private MessageID id;
        private MessageContent content;
        private MessageSource source;
        private MessageType messageType;
        private MessageIconType iconType;
        private MessageDataTime dateTime;
        private MessageExtraData extraData;

        public MessageItem(MessageContent content, MessageType type)
        {
            // A new GUID per item keeps IDs distinct even when two items share content and type.
            ID = Guid.NewGuid().ToString();
            // DateTime.Now gives local time, not UTC.
            DateTime = System.DateTime.Now;
            Source = MessageSource.System;
            Type = type;
            IconType = MessageIconType.None;
            Content = content;
        }
        public MessageItem(MessageContent content, MessageSource source, MessageType type) : this(content, type) { Source = source; }
        public MessageItem(MessageContent content, MessageType type, MessageIconType icon_type) : this(content, type) { IconType = icon_type; }
        public MessageItem(MessageContent content, MessageSource source, MessageType type, MessageIconType icon_type) : this(content, source, type) { IconType = icon_type; }

        public MessageID      ID          {
            get { return this.id; }
            set { this.id = value; }
        }
        public MessageContent Content     {
            get { return this.content; }
            set { this.content = value; }
        }
        public MessageSource  Source      {
            get { return this.source; }
            set { this.source = value; }
        }
        public MessageType    Type        {
            get { return this.messageType; }
            set { this.messageType = value; }
        }
        public MessageIconType IconType   {
            get { return this.iconType; }
            set { this.iconType = value; }
        }
        public MessageDataTime DateTime   {
            get { return this.dateTime; }
            set { this.dateTime = value; }
        }
        public MessageExtraData ExtraData {
            get { return this.extraData; }
            set { this.extraData = value; }
        }
        public override string ToString()
        {
            // The cast works only when Content is a string or null; null content returns null, and
            // any other type throws InvalidCastException.
            return (string)(this.Content);
        }
    }
}
