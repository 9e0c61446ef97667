namespace MD.OptionsModular
{
    /// <summary>
    /// What a content area shows: a text message or a picture.
    /// </summary>
    public class ContentDisplayOption : BaseOptionObject
    {
        /// <summary>
        /// The kinds of content that can be shown.
        /// </summary>
        public enum ContentItemEnum
        {
            Message,
            Picture
        }

        public EnumOption<ContentItemEnum> ShowContentItem;
        public StringOption Message;
        public PictureOption Picture;

        /// <summary>
        /// Shows TheDefaultMessage.
        /// </summary>
        public ContentDisplayOption(string TheDefaultMessage)
        {
            ShowContentItem = new EnumOption<ContentItemEnum>(ContentItemEnum.Message);
            Message = new StringOption(TheDefaultMessage);
            Picture = new PictureOption();
            AdoptOptions();
        }
    }
}
