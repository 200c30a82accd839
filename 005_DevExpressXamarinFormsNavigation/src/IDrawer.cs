/*
 * Declares what a drawer control gives its renderer, grouped by the part each setting applies to:
 * four content views, an open flag, sizes, colours, scrim, gestures and shadow. IsDrawerOpened is
 * its only member with a setter.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// What a drawer control offers its renderer: its contents, its open state (written back from the
    /// native drawer) and every setting the renderer hands on by name.
    /// </summary>
    public interface IDrawer {
        View MainContent { get; }
        View DrawerContent { get; }
        View DrawerHeaderContent { get; }
        View DrawerFooterContent { get; }
        bool IsDrawerOpened { get; set; }
        DrawerBehavior DrawerBehavior { get; }
        Position DrawerPosition { get; }

        /// <summary>
        /// Each drawer part's size is a TabItemLength with a minimum and a maximum. A TabItemLength
        /// can be a number of units, a star share of the space left, or auto; Default measures as
        /// auto.
        /// </summary>
        TabItemLength DrawerWidth { get; }
        double DrawerMinWidth { get; }
        double DrawerMaxWidth { get; }
        TabItemLength DrawerHeight { get; }
        double DrawerMinHeight { get; }
        double DrawerMaxHeight { get; }
        TabItemLength DrawerHeaderHeight { get; }
        double DrawerHeaderMinHeight { get; }
        double DrawerHeaderMaxHeight { get; }
        TabItemLength DrawerContentHeight { get; }
        double DrawerContentMinHeight { get; }
        double DrawerContentMaxHeight { get; }
        TabItemLength DrawerFooterHeight { get; }
        double DrawerFooterMinHeight { get; }
        double DrawerFooterMaxHeight { get; }

        Color DrawerBackgroundColor { get; }
        Color ScrimColor { get; }
        bool IsScrimEnabled { get; }
        bool AreGesturesEnabled { get; }
        Color DrawerShadowColor { get; }
        double DrawerShadowRadius { get; }
        double DrawerShadowHeight { get; }
        bool IsDrawerShadowVisible { get; }
        /// <summary>
        /// The background of the whole control, kept apart from DrawerBackgroundColor, which
        /// colours only the drawer.
        /// </summary>
        Color BackgroundColor { get; }
    }
}
