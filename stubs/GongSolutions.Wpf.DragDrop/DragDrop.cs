// Stand-in for the drag-and-drop library (GongSolutions.Wpf.DragDrop), which no registry serves. An
// items control that is both drag source and drop target lets the user drag one of its items and drop
// it on another place in the same list: the item moves there in the list's ItemsSource.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        private static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        private static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        private static readonly string DataFormat = typeof(DragDrop).FullName!;

        private static object? _draggedItem;
        private static Point _dragStart;

        public static void SetIsDragSource(UIElement element, bool value) => element.SetValue(IsDragSourceProperty, value);

        public static void SetIsDropTarget(UIElement element, bool value) => element.SetValue(IsDropTargetProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ItemsControl)d;
            control.PreviewMouseLeftButtonDown -= OnMouseDown;
            control.PreviewMouseMove -= OnMouseMove;
            if ((bool)e.NewValue)
            {
                control.PreviewMouseLeftButtonDown += OnMouseDown;
                control.PreviewMouseMove += OnMouseMove;
            }
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ItemsControl)d;
            control.AllowDrop = (bool)e.NewValue;
            control.Drop -= OnDrop;
            if ((bool)e.NewValue)
            {
                control.Drop += OnDrop;
            }
        }

        private static DependencyObject? ContainerAt(ItemsControl control, object originalSource) =>
            originalSource is DependencyObject element ? ItemsControl.ContainerFromElement(control, element) : null;

        private static void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            var control = (ItemsControl)sender;
            var container = ContainerAt(control, e.OriginalSource);
            _draggedItem = container == null ? null : control.ItemContainerGenerator.ItemFromContainer(container);
            _dragStart = e.GetPosition(control);
        }

        private static void OnMouseMove(object sender, MouseEventArgs e)
        {
            var control = (ItemsControl)sender;
            var offset = e.GetPosition(control) - _dragStart;
            if (_draggedItem == null || e.LeftButton != MouseButtonState.Pressed ||
                (Math.Abs(offset.X) < SystemParameters.MinimumHorizontalDragDistance &&
                 Math.Abs(offset.Y) < SystemParameters.MinimumVerticalDragDistance))
            {
                return;
            }
            var data = new DataObject(DataFormat, new object[] { control, _draggedItem });
            _draggedItem = null;
            System.Windows.DragDrop.DoDragDrop(control, data, DragDropEffects.Move);
        }

        private static void OnDrop(object sender, DragEventArgs e)
        {
            var control = (ItemsControl)sender;
            if (e.Data.GetData(DataFormat) is not object[] { Length: 2 } dragged || dragged[0] != control ||
                control.ItemsSource is not IList list)
            {
                return;
            }
            var item = dragged[1];
            var container = ContainerAt(control, e.OriginalSource);
            var target = container == null ? list.Count - 1 : control.ItemContainerGenerator.IndexFromContainer(container);
            var source = list.IndexOf(item);
            if (source < 0 || target < 0 || source == target)
            {
                return;
            }
            list.RemoveAt(source);
            list.Insert(target, item);
            e.Handled = true;
        }
    }
}
