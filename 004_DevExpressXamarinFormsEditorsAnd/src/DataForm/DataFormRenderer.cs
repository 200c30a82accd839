/*
 * Renders a Xamarin.Forms data form on Android by wrapping a native DataFormView. When the first
 * element arrives, it builds a data source, an editor creator, a property bridge and a data
 * provider from that element. It then gives the provider and creator to the native view and
 * registers itself as that view's change listener. Layout option changes become Android layout
 * parameters, and native size and group-collapse events are pushed back to the Forms element.
 * Disposal detaches the element and listener, then releases everything it created.
 */
using Android.Content;
using Android.Views;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using System;
using System.ComponentModel;
using DevExpress.Xamarin.Android.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Editors;
using DataFormView = DevExpress.Xamarin.Android.Editors.DataFormView;
using LayoutAlignment = Xamarin.Forms.LayoutAlignment;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class DataFormRenderer : ViewRenderer<DevExpress.XamarinForms.DataForm.DataFormView, DevExpress.Xamarin.Android.Editors.DataFormView>, IOnDataFromChangedListener {

        public DataFormRenderer(Context context) : base(context) {  

        }

        DataFormBridge eventsBridge;
        DataFormDataProvider dataProvider;
        DataFormDataSource dataSource;
        XamarinEditorsCreator creator;
        protected override void OnElementChanged(ElementChangedEventArgs<DevExpress.XamarinForms.DataForm.DataFormView> e) {
            base.OnElementChanged(e);
            // The native view is built only once, for the first non-null element; later element
            // changes keep the existing control and helper objects.
            if(Control != null || e.NewElement == null) return;
            DataFormView nativeView = new DataFormView(this.Context);
            dataSource = new DataFormDataSource(e.NewElement);
            creator = new XamarinEditorsCreator(e.NewElement);
            // Both helpers receive the same data source as the creator, so the bridge, provider
            // and native view all read groups from one source.
            SetPropertyBridge(nativeView, dataSource, e.NewElement);
            SetDataProvider(nativeView, dataSource, e.NewElement);
            SetNativeControl(nativeView);
            // Initialize receives the provider that SetDataProvider just stored in the
            // dataProvider field.
            nativeView.Initialize(dataProvider, creator);
            nativeView.ChangedListener = this;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "VerticalOptions":
                case "HorizontalOptions":
                case "WidthRequest":
                case "HeightRequest": {
                        UpdateLayoutParams();
                        break;
                    }
            }
            // The base handler still runs for every property, including the four layout properties
            // above.
            base.OnElementPropertyChanged(sender, e);
        }

        void UpdateLayoutParams() {
            // Example: HorizontalOptions Start with WidthRequest 0 gives WrapContent, while
            // WidthRequest 200 gives MatchParent even with Start.
            bool widthFill = Element.HorizontalOptions.Alignment == LayoutAlignment.Fill || Element.WidthRequest > 0;
            int layoutWidth = widthFill ? LayoutParams.MatchParent : LayoutParams.WrapContent;
            bool heightFill = Element.VerticalOptions.Alignment == LayoutAlignment.Fill || Element.HeightRequest > 0;
            int layoutHeight = heightFill ? LayoutParams.MatchParent : LayoutParams.WrapContent;
            // Parameters are replaced, and the element told its size changed, only when they are
            // missing or differ, so repeated changes with the same result trigger no extra
            // relayout.
            if(Control.LayoutParameters == null || Control.LayoutParameters.Width != layoutWidth || Control.LayoutParameters.Height != layoutHeight) {
                Control.LayoutParameters = new LayoutParams(layoutWidth, layoutHeight);
                Element.NativeSizeChanged();
            }
        }

        void SetPropertyBridge(DataFormView nativeView, DataFormDataSource dataSource, DevExpress.XamarinForms.DataForm.DataFormView xfDataForm) {
            // The wrapper holds the native view only through a weak reference, so it does not keep
            // the view alive.
            DataFormWrapper dataFormWrapper = new DataFormWrapper(new WeakReference<DataFormView>(nativeView), dataSource);
            eventsBridge = new DataFormBridge(dataFormWrapper, dataSource, xfDataForm);
            xfDataForm.SetNativeForm(dataFormWrapper);
        }

        void SetDataProvider(DataFormView nativeView, DataFormDataSource dataSource, DevExpress.XamarinForms.DataForm.DataFormView xfDataForm) {
            dataProvider = new DataFormDataProvider(nativeView.Context, xfDataForm, dataSource);
        }


        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            Control.Measure(widthMeasureSpec, heightMeasureSpec);
            // The renderer reports the control's measured size as its own, wrapping each dimension
            // in an AtMost measure spec.
            SetMeasuredDimension(DataFormView.MeasureSpec.MakeMeasureSpec(Control.MeasuredWidth, MeasureSpecMode.AtMost), DataFormView.MeasureSpec.MakeMeasureSpec(Control.MeasuredHeight, MeasureSpecMode.AtMost));
        }

        #region implements IOnDataFormChangedListener

        void IOnDataFromChangedListener.SizeChanged(DataFormView view) {
            // The size notification is posted to the main thread, whereas GroupCollapseChanged
            // calls NativeSizeChanged directly.
            global::Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                Element.NativeSizeChanged();
            });
        }

        void IOnDataFromChangedListener.GroupCollapseChanged(int groupId, bool isCollapsed) {
            Element.NativeSizeChanged();
            var group = dataSource.GetGroup(groupId);
            // An unknown group id yields null and the state is dropped; otherwise the native
            // collapse state is written back to the Forms group.
            group?.SetValue(DataFormGroup.IsCollapsedProperty, isCollapsed);
        }
        #endregion implements IOnDataFormChangedListener

        protected override void Dispose(bool disposing) {
            if(disposing) {
                // The element loses its native form and the native view loses its listener before
                // the helpers are disposed, so neither side can call into disposed objects.
                Element.SetNativeForm(null);
                Control.ChangedListener = null;
                creator?.Dispose();
                creator = null;
                dataProvider?.Dispose();
                dataProvider = null;
                dataSource?.Dispose();
                dataSource = null;
                eventsBridge?.Dispose();
                eventsBridge = null;
            }
            base.Dispose(disposing);
        }
    }
}
