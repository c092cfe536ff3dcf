// Stand-in for the host's API: a plain in-memory document with its elements, not the host itself.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value.ToString();
    }

    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();

        /// <summary>
        /// Revit documents can't be constructed and come from the application; here new Document()
        /// gives an empty in-memory one.
        /// </summary>
        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id.Equals(id));
    }

    public class Element
    {
        /// <summary>
        /// In Revit, elements come from creation methods inside a transaction, and Revit assigns
        /// their ids; here the element joins the document at once, with the element count plus one
        /// as its id (1, 2, 3...).
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            Id = new ElementId(document.Elements.Count + 1);
            UniqueId = Guid.NewGuid().ToString();
            document.Elements.Add(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public string Name { get; set; }
        public Location Location { get; set; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document) : base(document) { }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document) { }
    }

    public class View : Element
    {
        public View(Document document) : base(document) { }
    }

    public class DimensionType : Element
    {
        public DimensionType(Document document) : base(document) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }

        public View View { get; set; }
        public Curve Curve { get; set; }
        public ReferenceArray References { get; set; }
        public DimensionType DimensionType { get; set; }
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }

    public class Reference
    {
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public void Append(Reference reference) => _references.Add(reference);
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(e => e.GetType() == type);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }

    public enum StorageType
    {
        None,
        Integer
    }

    public class Rectangle
    {
        public Rectangle(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Records its arguments in a new dimension without any checks, where Revit needs an open
        /// transaction and valid references.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            return new Dimension(_document) { View = view, Curve = line, References = references, DimensionType = dimensionType };
        }
    }
}
