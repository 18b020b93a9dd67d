/*
 * Groups the enums that choose graph colouring, grid drawing, panel arrangement and axis sharing;
 * the enclosing class itself holds no state.
 */
namespace ZenbeRo
{
    public class WG_Enumerations
    {
        public WG_Enumerations()
        {
            
        }

        public enum GraphColoringMode
        {
            Default = 0,
            Custom = 1,
            Fading = 2
        }
        /// <summary>
        /// Grid appearance style
        /// </summary>
        public enum GridStyle
        {
            None = 0,
            DotedLines = 1,
            Crosses = 2
        }

        /// <summary>
        /// Panel layout of multiple graphs.
        /// </summary>
        public enum PanelLayoutStyle
        {
            Vertical = 0,
            Horizontal = 1,
            Grid = 2
        }

        public enum AxisDisplayStyle
        {
            NoneShared = 0,
            VectorShared = 1,
            /// <summary>
            /// The values jump from 1 to 3, so no member corresponds to 2 when an integer is cast
            /// to this enum.
            /// </summary>
            VectorAndScaleShared = 3
        }
    }
}
