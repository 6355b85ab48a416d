// Stand-in for Revit's model elements (RevitAPI): an element is an id and a name; the kinds the
// suite names are plain subclasses.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override string ToString() => Value.ToString();
    }

    public class Element
    {
        public Element(ElementId id, string name)
        {
            Id = id;
            Name = name;
        }

        public ElementId Id { get; }
        public string Name { get; set; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(ElementId id, string name) : base(id, name) { }
    }

    public class Dimension : Element
    {
        public Dimension(ElementId id, string name) : base(id, name) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(ElementId id, string name) : base(id, name) { }
    }
}
