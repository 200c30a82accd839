/*
 * Sends clicks for the start, end, error and clear icons and reports which of them have handlers;
 * IconClickedHandlerChanged lets listeners react when those handlers change. Of the four sends,
 * only the clear send returns a bool.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    interface IEditController : IElementController {
        void SendStartIconClicked();
        void SendEndIconClicked();
        void SendErrorIconClicked();
        bool SendClearIconClicked();
        bool HasStartIconClickedHandler { get; }
        bool HasEndIconClickedHandler { get; }
        bool HasErrorIconClickedHandler { get; }
        bool HasClearIconClickedHandler { get; }

        event EventHandler<IconClickedEventArgs> IconClickedHandlerChanged;
    }
}
