/*
 * Declares the cross-platform drawer control as a set of bindable properties that a platform
 * renderer reads; the class holds no layout logic of its own. The four content properties route
 * changes through ChildElements.OnContentChanged, which moves the Parent link from the old view to
 * the new one. OnBindingContextChanged pushes this control's binding context to the same four
 * views. The constructor loads the navigation theme first. Sizes follow one pattern: a
 * TabItemLength for the drawer and for each of its sections, each paired with a double minimum and
 * maximum.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Navigation.Internal;
using DevExpress.XamarinForms.Navigation.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// A main content with a drawer (header, content and footer) that slides in from DrawerPosition.
    /// IsDrawerOpened follows the native drawer both ways. Sizes left at TabItemLength.Default and limits
    /// left at NaN are the native drawer's; the theme supplies the colours through a style.
    /// </summary>
    [ContentProperty(nameof(MainContent))]
    public class DrawerView : View, IDrawer {
        /// <summary>
        /// On each change, the old view's Parent is cleared and the new view's Parent is set to
        /// this control, so a replaced view is detached. A null old or new value skips that step.
        /// </summary>
        public static readonly BindableProperty MainContentProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, View>(o => o.MainContent, propertyChanged: ChildElements.OnContentChanged);
        public static readonly BindableProperty DrawerContentProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, View>(o => o.DrawerContent, propertyChanged: ChildElements.OnContentChanged);
        public static readonly BindableProperty DrawerHeaderContentProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, View>(o => o.DrawerHeaderContent, propertyChanged: ChildElements.OnContentChanged);
        public static readonly BindableProperty DrawerFooterContentProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, View>(o => o.DrawerFooterContent, propertyChanged: ChildElements.OnContentChanged);
        /// <summary>
        /// The default binding mode is TwoWay, so a binding to IsDrawerOpened that states no mode
        /// still carries the drawer's own opening and closing back to its source.
        /// </summary>
        public static readonly BindableProperty IsDrawerOpenedProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, bool>(o => o.IsDrawerOpened, false, BindingMode.TwoWay);
        public static readonly BindableProperty DrawerBehaviorProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, DrawerBehavior>(o => o.DrawerBehavior, DrawerBehavior.SlideOnTop);
        /// <summary>
        /// With nothing set, the drawer attaches to the left edge.
        /// </summary>
        public static readonly BindableProperty DrawerPositionProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, Position>(o => o.DrawerPosition, Position.Left);
        public static readonly BindableProperty DrawerWidthProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, TabItemLength>(o => o.DrawerWidth, TabItemLength.Default);
        /// <summary>
        /// Limits default to NaN rather than 0, so a limit of 0 is a real value and an unset limit
        /// can be told apart with double.IsNaN.
        /// </summary>
        public static readonly BindableProperty DrawerMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerMinWidth, double.NaN);
        public static readonly BindableProperty DrawerMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerMaxWidth, double.NaN);
        /// <summary>
        /// Next comes the drawer's own height, then the same size, minimum and maximum triple for
        /// the header, content and footer sections, in that order.
        /// </summary>
        public static readonly BindableProperty DrawerHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, TabItemLength>(o => o.DrawerHeight, TabItemLength.Default);
        public static readonly BindableProperty DrawerMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerMinHeight, double.NaN);
        public static readonly BindableProperty DrawerMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerMaxHeight, double.NaN);
        public static readonly BindableProperty DrawerHeaderHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, TabItemLength>(o => o.DrawerHeaderHeight, TabItemLength.Default);
        public static readonly BindableProperty DrawerHeaderMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerHeaderMinHeight, double.NaN);
        public static readonly BindableProperty DrawerHeaderMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerHeaderMaxHeight, double.NaN);
        public static readonly BindableProperty DrawerContentHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, TabItemLength>(o => o.DrawerContentHeight, TabItemLength.Default);
        public static readonly BindableProperty DrawerContentMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerContentMinHeight, double.NaN);
        public static readonly BindableProperty DrawerContentMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerContentMaxHeight, double.NaN);
        public static readonly BindableProperty DrawerFooterHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, TabItemLength>(o => o.DrawerFooterHeight, TabItemLength.Default);
        public static readonly BindableProperty DrawerFooterMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerFooterMinHeight, double.NaN);
        public static readonly BindableProperty DrawerFooterMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerFooterMaxHeight, double.NaN);
        /// <summary>
        /// Color.Default is distinct from every real colour, including Transparent, so a renderer
        /// can tell an unset colour from black or clear.
        /// </summary>
        public static readonly BindableProperty DrawerBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, Color>(o => o.DrawerBackgroundColor, Color.Default);
        public static readonly BindableProperty ScrimColorProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, Color>(o => o.ScrimColor, Color.Default);
        /// <summary>
        /// Both default to true, so a new drawer has a scrim and reacts to gestures without any
        /// setting.
        /// </summary>
        public static readonly BindableProperty IsScrimEnabledProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, bool>(o => o.IsScrimEnabled, true);
        public static readonly BindableProperty AreGesturesEnabledProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, bool>(o => o.AreGesturesEnabled, true);
        public static readonly BindableProperty DrawerShadowColorProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, Color>(o => o.DrawerShadowColor, Color.Default);
        /// <summary>
        /// The shadow sizes start at 0.0 rather than NaN, so they use the ordinary numeric default,
        /// unlike the size limits above.
        /// </summary>
        public static readonly BindableProperty DrawerShadowRadiusProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerShadowRadius, 0.0);
        public static readonly BindableProperty DrawerShadowHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerShadowHeight, 0.0);
        /// <summary>
        /// Shadow visibility is a switch separate from the shadow's colour, radius and height, so
        /// hiding the shadow keeps those values for when it is shown again.
        /// </summary>
        public static readonly BindableProperty IsDrawerShadowVisibleProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, bool>(o => o.IsDrawerShadowVisible, true);

        public DrawerView() {
            // Loading the theme in the constructor means it is in place before the new control is
            // styled or handed to a renderer.
            ThemeLoader.Instance.LoadTheme();
        }

        /// <summary>
        /// MainContent is the ContentProperty, so a view written directly inside DrawerView in XAML
        /// is assigned here and reparented by OnContentChanged.
        /// </summary>
        public View MainContent {
            get { return (View)GetValue(MainContentProperty); }
            set { SetValue(MainContentProperty, value); }
        }
        /// <summary>
        /// The three drawer sections are independent slots, and each one can be left null.
        /// </summary>
        public View DrawerContent {
            get { return (View)GetValue(DrawerContentProperty); }
            set { SetValue(DrawerContentProperty, value); }
        }
        public View DrawerHeaderContent {
            get { return (View)GetValue(DrawerHeaderContentProperty); }
            set { SetValue(DrawerHeaderContentProperty, value); }
        }
        public View DrawerFooterContent {
            get { return (View)GetValue(DrawerFooterContentProperty); }
            set { SetValue(DrawerFooterContentProperty, value); }
        }
        /// <summary>
        /// Setting this from code or a binding asks the renderer to open or close the drawer.
        /// </summary>
        public bool IsDrawerOpened {
            get { return (bool)GetValue(IsDrawerOpenedProperty); }
            set { SetValue(IsDrawerOpenedProperty, value); }
        }
        public DrawerBehavior DrawerBehavior {
            get { return (DrawerBehavior)GetValue(DrawerBehaviorProperty); }
            set { SetValue(DrawerBehaviorProperty, value); }
        }
        public Position DrawerPosition {
            get { return (Position)GetValue(DrawerPositionProperty); }
            set { SetValue(DrawerPositionProperty, value); }
        }
        /// <summary>
        /// Read as a TabItemLength; TabItemLength.Default leaves the width to the native drawer.
        /// </summary>
        public TabItemLength DrawerWidth {
            get { return (TabItemLength)GetValue(DrawerWidthProperty); }
            set { SetValue(DrawerWidthProperty, value); }
        }
        public double DrawerMinWidth {
            get { return (double)GetValue(DrawerMinWidthProperty); }
            set { SetValue(DrawerMinWidthProperty, value); }
        }
        public double DrawerMaxWidth {
            get { return (double)GetValue(DrawerMaxWidthProperty); }
            set { SetValue(DrawerMaxWidthProperty, value); }
        }
        public TabItemLength DrawerHeight {
            get { return (TabItemLength)GetValue(DrawerHeightProperty); }
            set { SetValue(DrawerHeightProperty, value); }
        }
        public double DrawerMinHeight {
            get { return (double)GetValue(DrawerMinHeightProperty); }
            set { SetValue(DrawerMinHeightProperty, value); }
        }
        public double DrawerMaxHeight {
            get { return (double)GetValue(DrawerMaxHeightProperty); }
            set { SetValue(DrawerMaxHeightProperty, value); }
        }
        public TabItemLength DrawerHeaderHeight {
            get { return (TabItemLength)GetValue(DrawerHeaderHeightProperty); }
            set { SetValue(DrawerHeaderHeightProperty, value); }
        }
        public double DrawerHeaderMinHeight {
            get { return (double)GetValue(DrawerHeaderMinHeightProperty); }
            set { SetValue(DrawerHeaderMinHeightProperty, value); }
        }
        public double DrawerHeaderMaxHeight {
            get { return (double)GetValue(DrawerHeaderMaxHeightProperty); }
            set { SetValue(DrawerHeaderMaxHeightProperty, value); }
        }
        public TabItemLength DrawerContentHeight {
            get { return (TabItemLength)GetValue(DrawerContentHeightProperty); }
            set { SetValue(DrawerContentHeightProperty, value); }
        }
        public double DrawerContentMinHeight {
            get { return (double)GetValue(DrawerContentMinHeightProperty); }
            set { SetValue(DrawerContentMinHeightProperty, value); }
        }
        public double DrawerContentMaxHeight {
            get { return (double)GetValue(DrawerContentMaxHeightProperty); }
            set { SetValue(DrawerContentMaxHeightProperty, value); }
        }
        /// <summary>
        /// This is the last section triple, matching the header and content ones above it.
        /// </summary>
        public TabItemLength DrawerFooterHeight {
            get { return (TabItemLength)GetValue(DrawerFooterHeightProperty); }
            set { SetValue(DrawerFooterHeightProperty, value); }
        }
        public double DrawerFooterMinHeight {
            get { return (double)GetValue(DrawerFooterMinHeightProperty); }
            set { SetValue(DrawerFooterMinHeightProperty, value); }
        }
        public double DrawerFooterMaxHeight {
            get { return (double)GetValue(DrawerFooterMaxHeightProperty); }
            set { SetValue(DrawerFooterMaxHeightProperty, value); }
        }
        public Color DrawerBackgroundColor {
            get { return (Color)GetValue(DrawerBackgroundColorProperty); }
            set { SetValue(DrawerBackgroundColorProperty, value); }
        }
        public Color ScrimColor {
            get { return (Color)GetValue(ScrimColorProperty); }
            set { SetValue(ScrimColorProperty, value); }
        }
        public bool IsScrimEnabled {
            get { return (bool)GetValue(IsScrimEnabledProperty); }
            set { SetValue(IsScrimEnabledProperty, value); }
        }
        public bool AreGesturesEnabled {
            get { return (bool)GetValue(AreGesturesEnabledProperty); }
            set { SetValue(AreGesturesEnabledProperty, value); }
        }
        public Color DrawerShadowColor {
            get { return (Color)GetValue(DrawerShadowColorProperty); }
            set { SetValue(DrawerShadowColorProperty, value); }
        }
        public double DrawerShadowRadius {
            get { return (double)GetValue(DrawerShadowRadiusProperty); }
            set { SetValue(DrawerShadowRadiusProperty, value); }
        }
        public double DrawerShadowHeight {
            get { return (double)GetValue(DrawerShadowHeightProperty); }
            set { SetValue(DrawerShadowHeightProperty, value); }
        }
        public bool IsDrawerShadowVisible {
            get { return (bool)GetValue(IsDrawerShadowVisibleProperty); }
            set { SetValue(IsDrawerShadowVisibleProperty, value); }
        }

        /// <summary>
        /// The base call runs first, so BindingContext already holds the new value when it is
        /// passed on.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // Each content view gets the context as an inherited one, so a context set directly on
            // a view is kept. Empty slots are null and are skipped by PassBindingContext.
            ChildElements.PassBindingContext(BindingContext, MainContent, DrawerContent, DrawerHeaderContent, DrawerFooterContent);
        }
    }
}
