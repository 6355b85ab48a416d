using MelteTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace MelteTro.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    /// <summary>
    /// событие, сообщающее о добавлении или удалении элементов в блоке верхней обвязки
    /// </summary>
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {

    }

    
    /// <summary>
    /// событие, сообщающее о добавлении или удалении элементов в блоке нижней обвязки
    /// </summary>
    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {

    }
}
