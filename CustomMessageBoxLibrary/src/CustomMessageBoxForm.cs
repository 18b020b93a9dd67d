/*
 * Shows a message box whose layout is computed at load time rather than in the designer. Callers
 * set the caption, text, icon, font, brush and buttons through the properties and
 * AddMessageBoxButton before the form loads, because OnLoad calls CreateMessageBoxContent once to
 * build everything. That method measures the text and buttons, sizes the window within a cap of
 * 60% of the working area's width and 90% of its height, and paints the icon and text onto a
 * bitmap used as the background. It then lays the buttons out in one or more rows, and clicking
 * any of them stores that button's return value and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace CustomMessageBoxLibrary
{
   internal partial class CustomMessageBoxForm : Form
   {
      #region ==== fields ==================
      /// <summary>
      /// Caps the window width, and is also the wrap width for the message text and the width limit
      /// for each row of buttons.
      /// </summary>
      private int _MaxScreenWidth;
      private int _MaxScreenHeight;
      private String _Caption;
      private String _Text;
      private Font _Font;
      private Brush _Brush;
      private Icon _MessageBoxIcon;
      /// <summary>
      /// List order is display order, left to right and then row by row.
      /// </summary>
      private List<CustomMessageBoxButton> _Buttons;
      /// <summary>
      /// Keeps its default value until a button is clicked.
      /// </summary>
      private ButtonReturnValues _ReturnValue;
      #endregion

      #region ==== ctor ==================
      public CustomMessageBoxForm()
      {
         InitializeComponent();

         _MaxScreenWidth = (int)(SystemInformation.WorkingArea.Width * 0.6);
         _MaxScreenHeight = (int)(SystemInformation.WorkingArea.Height * 0.9);

         // A known starting size lets CreateMessageBoxContent get the border and title bar sizes
         // by comparing Size with ClientSize.
         Size = new Size(300, 200);

         StartPosition = FormStartPosition.CenterScreen;
         this.AutoSize = false;
         MaximizeBox = false;
         MinimizeBox = false;
         
         DisableCloseButton(this);
         

         // Created here so buttons can be added before the form is shown.
         _Buttons = new List<CustomMessageBoxButton>();
      }

      #endregion

      #region ==== private methods ==================

      private void SetMessageBoxSize()
      {
      }

      #endregion

      #region ==== public properties ==================
      /// <summary>
      /// Title bar text; it reaches the window only when CreateMessageBoxContent writes it through
      /// base.Text.
      /// </summary>
      public String Caption
      {
         get
         {
            return _Caption;
         }
         set
         {
            _Caption = value;
         }
      }

      /// <summary>
      /// Holds the message body instead of the window title, so the title has to be set through
      /// base.Text.
      /// </summary>
      public override String Text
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

      public Icon MessageBoxIcon
      {
         get
         {
            return _MessageBoxIcon;
         }
         set
         {
            _MessageBoxIcon = value;
         }
      }

      public ButtonReturnValues ReturnValue
      {
         get
         {
            return _ReturnValue;
         }
         set
         {
            _ReturnValue = value;
         }
      }

      public override Font Font
      {
         get
         {
            // The base Form constructor reads Font before any is set.
            return _Font ?? base.Font;
         }
         set
         {
            _Font = value;
         }
      }

      /// <summary>
      /// Colours the message text, falling back to black when unset.
      /// </summary>
      public Brush Brush
      {
         get
         {
            return _Brush;
         }
         set
         {
            _Brush = value;
         }
      }

      #endregion

      public void AddMessageBoxButton(CustomMessageBoxButton customMessageBoxButton)
      {
         _Buttons.Add(customMessageBoxButton);
      }

      public void AddMessageBoxButton(string Text, ButtonReturnValues returnValue)
      {
         CustomMessageBoxButton button = new CustomMessageBoxButton(Text, returnValue);
         _Buttons.Add(button);
      }

      #region ==== private methods ==================
      /// <summary>
      /// Uses the same rendering hint as the drawing code, so the measured size matches what is
      /// drawn, and rounds up so text is never clipped; for example 40.2 x 12.6 becomes 41 x 13.
      /// </summary>
      private Size MeasureString(string str, Font font, int maxWidth)
      {
         using (Graphics g = this.CreateGraphics())
         {
            g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;

            // Set Maximum size, no limit on height.
            SizeF stringSize = g.MeasureString(str, font, maxWidth);
            return new Size((int)Math.Ceiling(stringSize.Width), (int)Math.Ceiling(stringSize.Height));
         }
      }

      private void AssignDefaultValues()
      {
         //
         // Assign default values if the correct values are not defined
         //
         if (_Caption == null) _Caption = "";
         if (_Text == null) _Text = "";

         if (_Font == null)
         {
            _Font = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Regular, GraphicsUnit.Point);
         }

         if (_Brush == null) _Brush = new SolidBrush(Color.Black);

         for (int i = 0; i < _Buttons.Count; i++)
         {
            // Empty labels become three spaces, so each button still gets a size greater than zero
            // when measured.
            if (string.IsNullOrEmpty(_Buttons[i].Text)) _Buttons[i].Text = "   ";
         }

         if (string.IsNullOrEmpty(_Text)) _Text = "   ";
      }

      /// <summary>
      /// Create the message box content that we are going to display in the message box. (Icons, buttons, text)
      /// </summary>
      private Bitmap CreateMessageBoxContent()
      {
         // These checks also guard the division by the button count when each button's share of
         // the width is worked out.
         if (_Buttons == null) throw new Exception("Buttons property not supplied.");
         if (_Buttons.Count < 1) throw new Exception("Must supply at least one button.");

         AssignDefaultValues();

         // this.Text is overridden to return the message, so the caption has to go to the base
         // property to appear in the title bar.
         base.Text = _Caption;

         Bitmap background;

         Size sizeText = this.MeasureString(_Text, _Font, _MaxScreenWidth);
         int textHeight = sizeText.Height;

         String stringLineSizeToMeasure = _PROTOTYPE_HEIGHT;

         Font fontToMeasureLineHeight = _Font;
         Size messageArea, buttonBoundingBox;
         SizeF sizeRequested;
         List<Button> buttonControls;

         //
         // The message area is a square as high as the text plus four lines of margin.
         //
         Size lineSize = this.MeasureString(stringLineSizeToMeasure, fontToMeasureLineHeight, Size.Height);
         // With text 26 pixels high and a line height of 13, the square side is 26 + 52 = 78.
         sizeText.Height = textHeight + lineSize.Height * 4;
         messageArea = new Size(sizeText.Height, sizeText.Height);
         sizeRequested = this.MeasureString(_Text, _Font, _MaxScreenWidth);

         // Title bar height and border width come from how much larger the window is than its
         // client area; the window is not placed yet, so its screen position can't tell them.
         int borderWidth = (this.Width - this.ClientSize.Width) / 2;
         // If Width is 300 with ClientSize.Width 292, the border is 4; if Height is 200 with
         // ClientSize.Height 169, the title height is 200 - 169 - 4 = 27.
         int titleHeight = this.Height - this.ClientSize.Height - borderWidth;
         int maxButtonWith = _MaxScreenWidth / _Buttons.Count;
         int tempWidth = 0;
         int tempHeight = 0;

         for(int i = 0; i < _Buttons.Count; i++)
         {
            // Keeps the largest width and height over all labels, so every button ends up the same
            // size.
            buttonBoundingBox = this.MeasureString(_Buttons[i].Text, _Font, maxButtonWith * 2);

            if(buttonBoundingBox.Width > tempWidth)
               tempWidth = buttonBoundingBox.Width;

            if(buttonBoundingBox.Height > tempHeight)
               tempHeight = buttonBoundingBox.Height;
         }

         buttonBoundingBox = new Size(tempWidth, tempHeight);
         
         //
         // Double the height and widen by half to account for button label margins.
         //
         buttonBoundingBox.Height = buttonBoundingBox.Height + buttonBoundingBox.Height;
         // A 40 x 13 label gives a 60 x 26 button.
         buttonBoundingBox.Width = buttonBoundingBox.Width + buttonBoundingBox.Width / 2;

         buttonControls = new List<Button>();

         for(int i = 0; i < _Buttons.Count; i++)
         {
            Button b = new Button();
            b.Size = buttonBoundingBox;
            b.Text = _Buttons[i].Text;
            b.AutoEllipsis = true;
            // Copies the loop index, because a lambda that captured i directly would see its value
            // after the loop ends, which is the button count.
            int buttonIndex = i;
            b.Click += (sender, e) =>
            {
               _ReturnValue = _Buttons[buttonIndex].ReturnValue;
               Close();
            };
            buttonControls.Add(b);
         }

         int numberOfButtonLines = 1;
         int totalButtonWidth = 0;

         //
         // Add up the total width of all buttons together
         //
         for(int i = 0; i < buttonControls.Count; i++)
         {
            totalButtonWidth = totalButtonWidth + buttonControls[i].Width;

            // A new row starts only once the row already holds a button; with a 600 limit, a
            // border of 4 and 150-wide buttons, the limit is 590, so the fourth button (600)
            // starts row two.
            if(totalButtonWidth > (_MaxScreenWidth - ( borderWidth * 2 )) - 2 && totalButtonWidth > buttonControls[i].Width)
            {
               //
               // We are greater than the max size, so we need to create a new line
               //
               numberOfButtonLines++;
               totalButtonWidth = buttonControls[i].Width;
            }
         }

         int widthOfForm = 0;
         int heightOfForm = 0;

         // Message square, one button row, 2 pixels, title bar and border, plus one button height
         // and 1 pixel for each extra row.
         heightOfForm = messageArea.Height + buttonBoundingBox.Height + 2 + titleHeight + borderWidth + ((numberOfButtonLines - 1) * (buttonBoundingBox.Height + 1));

         // If the text is 200 wide and the square 78, the text side needs 200 + 117 = 317; three
         // 90-wide buttons need 3 * 91 + 1 = 274, so the form is 317 wide.
         if((int)( sizeRequested.Width + messageArea.Width * 1.5 ) > ( _Buttons.Count * ( buttonBoundingBox.Width + 1 ) + 1))
         {
            widthOfForm = (int)(sizeRequested.Width + messageArea.Width * 1.5);
         }
         else
         {
            widthOfForm = _Buttons.Count * ( buttonBoundingBox.Width + 1 ) + 1 + ( borderWidth * 2 );
         }

         if(widthOfForm > _MaxScreenWidth)
            widthOfForm = _MaxScreenWidth;

         if(heightOfForm > _MaxScreenHeight)
            heightOfForm = _MaxScreenHeight;

         // Set before the bitmap is created, so the bitmap matches the window and the spacing
         // below can read this.Width.
         Size = new Size(widthOfForm, heightOfForm);

         //
         // Create the bitmap, and fill the message area with the white color
         //
         background = new Bitmap(Size.Width, Size.Height);
         using (Graphics g = Graphics.FromImage(background))
         {
            g.FillRectangle(new SolidBrush(Color.White), 0, 0, background.Width, messageArea.Height);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

            // Centres the icon inside the square at the left of the message area.
            g.DrawIcon(_MessageBoxIcon, (messageArea.Width / 2) - (_MessageBoxIcon.Width / 2), (messageArea.Height / 2) - (_MessageBoxIcon.Height / 2));

            // Centres the text in the space right of the square; with a square of 78, a width of
            // 400 and text 200 wide, x = (78 + 400 - 200) / 2 = 139.
            g.DrawString(_Text, _Font, _Brush, (messageArea.Width + Size.Width - sizeRequested.Width) / 2, (sizeText.Height / 2) - sizeRequested.Height / 2);
         }

         // controlCounter and col both walk the button list across all rows; each advances by the
         // number of buttons in the current row.
         int controlCounter = 0;
         int col = 0;  // when rendering the buttons.
         for(int ii = 0; ii < numberOfButtonLines; ii++)
         {
            tempWidth = 0;
            int buttonsInLine = 0;

            // Takes the first button of a row even if it is wider than the limit, and stops at the
            // end of the list.
            while(buttonsInLine == 0 || (tempWidth + buttonControls[controlCounter].Width) <= (_MaxScreenWidth - ( borderWidth * 2 ) - 2))
            {
               tempWidth = tempWidth + buttonControls[controlCounter].Width;
               controlCounter++;
               buttonsInLine++;

               if(controlCounter >= buttonControls.Count)
                  break;
            }

            // Spreads the free width evenly around the buttons; a width of 500, a border of 4 and
            // three 100-wide buttons give (500 - 8 - 300) / 4 = 48.
            int spacing = (this.Width - ( borderWidth * 2 ) - tempWidth) / ( buttonsInLine + 1 );

            if(spacing < 1)
               spacing = 1;

            buttonControls[col].Location = new Point(spacing, messageArea.Height + 1 + ( ii * ( buttonControls[col].Height + 1 ) ));

            col++;
            int firstCol = col;
            // Places each further button of the row one spacing after the right edge of the button
            // before it.
            for(int gg = col; gg < firstCol + buttonsInLine - 1; gg++)
            {
               Point nextLocation = new Point(buttonControls[gg - 1].Location.X + buttonControls[gg - 1].Width + spacing,
                                              messageArea.Height + 1 + ( ii * ( buttonControls[gg].Height + 1 ) ));
               buttonControls[gg].Location = nextLocation;
               col++;
            }
            this.Controls.AddRange(buttonControls.ToArray());
         }

         return background;
      }

      #endregion

      #region overrides ==================
      /// <summary>
      /// Load the screen
      /// </summary>
      /// <param name="e"></param>
      protected override void OnLoad(EventArgs e)
      {
         //
         // Create and set the message box content
         //
         this.BackgroundImage = CreateMessageBoxContent();
         // Runs after the content is built, so Load handlers already see the final size and
         // buttons.
         base.OnLoad(e);
      }

      protected override void OnShown(EventArgs e)
      {
         base.OnShown(e);
      }
      #endregion
   }
}
