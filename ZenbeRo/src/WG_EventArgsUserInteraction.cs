/*
 * Carries the details of a user action on one graph panel to event handlers. It records which
 * panel raised the event, whether the cursor or the view changed, and whether the change should be
 * shared among panels.
 */
using System;

namespace ZenbeRo
{
    public class WG_EventArgsUserInteraction : EventArgs
    {
        private int _SourcePanelIndex;
        private bool _GraphCursorChanged;
        private bool _DisplayViewChanged;
        private bool _ShareAmongPanels;

        public WG_EventArgsUserInteraction(int sourcePanelIndex)
        {
            // A negative index throws a plain Exception here, while the SourcePanelIndex setter
            // accepts any value.
            if( sourcePanelIndex < 0)
            {
                throw new Exception("Argument needs to be >= 0 !");
            }

            _SourcePanelIndex = sourcePanelIndex;
            // Both change flags start false, and ShareAmongPanels keeps the bool default of false,
            // so whoever raises the event must set the flags that apply after construction.
            _GraphCursorChanged = false;
            _DisplayViewChanged = false;
        }

        public int SourcePanelIndex
        {
            get
            {
                return _SourcePanelIndex;
            }
            set
            {
                _SourcePanelIndex = value;
            }
        }

        public bool GraphCursorChanged
        {
            get
            {
                return _GraphCursorChanged;
            }
            set
            {
                _GraphCursorChanged = value;
            }
        }

        public bool DisplayViewChanged
        {
            get
            {
                return _DisplayViewChanged;
            }
            set
            {
                _DisplayViewChanged = value;
            }
        }

        public bool ShareAmongPanels
        {
            get
            {
                return _ShareAmongPanels;
            }
            set
            {
                _ShareAmongPanels = value;
            }
        }

    }
}
