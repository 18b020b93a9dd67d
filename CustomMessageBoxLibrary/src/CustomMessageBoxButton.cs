using System;

namespace CustomMessageBoxLibrary
{
   /// <summary>
   /// One button of a CustomMessageBox: its label and the value Show returns when it is clicked.
   /// </summary>
   public class CustomMessageBoxButton
   {
      private String _Text;
      private ButtonReturnValues _ReturnValue;

      public CustomMessageBoxButton(String text, ButtonReturnValues returnValue)
      {
         _Text = text;
         _ReturnValue = returnValue;
      }

      public String Text
      {
         get
         {
            return _Text;
         }
         set
         {
            _Text = value;
         }
      }

      public ButtonReturnValues ReturnValue
      {
         get
         {
            return _ReturnValue;
         }
      }
   }
}
