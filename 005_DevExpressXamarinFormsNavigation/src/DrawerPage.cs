/*
 * Wraps a DrawerView as the page's content and mirrors ten of its properties on the page. The page
 * declares no properties of its own. It reuses the view's BindableProperty objects, and the
 * constructor binds each one on the inner view TwoWay to the same property on the page, so a value
 * set on either side reaches the other. Settings not in that list, such as DrawerBehavior or
 * DrawerPosition, can't be set through the page.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// A page that is a drawer: its content is a DrawerView bound both ways to the page's contents,
    /// IsDrawerOpened and drawer colours, so the page is shown by the drawer's renderer.
    /// </summary>
    [ContentProperty(nameof(MainContent))]
    public class DrawerPage : ContentPage {
        /// <summary>
        /// Because the field is shared, GetValue on the page and on the inner view use the same
        /// property key and default, while each object stores its own value.
        /// </summary>
        public static readonly BindableProperty MainContentProperty = DrawerView.MainContentProperty;
        public static readonly BindableProperty DrawerContentProperty = DrawerView.DrawerContentProperty;
        public static readonly BindableProperty DrawerHeaderContentProperty = DrawerView.DrawerHeaderContentProperty;
        public static readonly BindableProperty DrawerFooterContentProperty = DrawerView.DrawerFooterContentProperty;
        public static readonly BindableProperty IsDrawerOpenedProperty = DrawerView.IsDrawerOpenedProperty;
        public static readonly BindableProperty DrawerBackgroundColorProperty = DrawerView.DrawerBackgroundColorProperty;
        public static readonly BindableProperty ScrimColorProperty = DrawerView.ScrimColorProperty;
        public static readonly BindableProperty DrawerShadowHeightProperty = DrawerView.DrawerShadowHeightProperty;
        public static readonly BindableProperty DrawerShadowColorProperty = DrawerView.DrawerShadowColorProperty;
        public static readonly BindableProperty DrawerShadowRadiusProperty = DrawerView.DrawerShadowRadiusProperty;

        public DrawerPage() {
            var drawer = new DrawerView();
            // The array must name every mirrored property. A property left out can still be set on
            // the page, but it never reaches the inner view.
            foreach(BindableProperty property in new[] { MainContentProperty, DrawerContentProperty, DrawerHeaderContentProperty, DrawerFooterContentProperty, IsDrawerOpenedProperty,
                DrawerBackgroundColorProperty, ScrimColorProperty, DrawerShadowHeightProperty, DrawerShadowColorProperty, DrawerShadowRadiusProperty })
                drawer.SetBinding(property, new Binding(property.PropertyName, BindingMode.TwoWay, source: this));
            // The drawer becomes the page's single content view, so MainContent is shown inside
            // the drawer rather than directly on the page.
            Content = drawer;
        }

        /// <summary>
        /// MainContent is the ContentProperty, so a view written as a XAML child of the page lands
        /// here and, through the binding, becomes the drawer's main content.
        /// </summary>
        public View MainContent {
            get { return (View)GetValue(MainContentProperty); }
            set { SetValue(MainContentProperty, value); }
        }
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
        /// Writing this opens or closes the drawer through the binding. Reading it gives the state
        /// the drawer last pushed back.
        /// </summary>
        public bool IsDrawerOpened {
            get { return (bool)GetValue(IsDrawerOpenedProperty); }
            set { SetValue(IsDrawerOpenedProperty, value); }
        }
        public Color DrawerBackgroundColor {
            get { return (Color)GetValue(DrawerBackgroundColorProperty); }
            set { SetValue(DrawerBackgroundColorProperty, value); }
        }
        public Color ScrimColor {
            get { return (Color)GetValue(ScrimColorProperty); }
            set { SetValue(ScrimColorProperty, value); }
        }
        public double DrawerShadowHeight {
            get { return (double)GetValue(DrawerShadowHeightProperty); }
            set { SetValue(DrawerShadowHeightProperty, value); }
        }
        public Color DrawerShadowColor {
            get { return (Color)GetValue(DrawerShadowColorProperty); }
            set { SetValue(DrawerShadowColorProperty, value); }
        }
        public double DrawerShadowRadius {
            get { return (double)GetValue(DrawerShadowRadiusProperty); }
            set { SetValue(DrawerShadowRadiusProperty, value); }
        }
    }
}
