namespace CustomMessageBoxLibrary
{
   /// <summary>
   /// The value a CustomMessageBox returns for the button that was clicked.
   /// </summary>
   public enum ButtonReturnValues
   {
      BTN_OK,
      BTN_Cancel,
      BTN_NO,
      BTN_NoToAll,
      BTN_SaveAll,
      BTN_SaveFirst,
      BTN_Ignore,
      BTN_Retry
   }
}
