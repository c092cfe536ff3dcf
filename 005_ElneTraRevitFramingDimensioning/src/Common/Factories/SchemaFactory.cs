/*
 * Builds Revit extensible-storage schemas that all carry the name given at construction, public
 * read and write access, and one map field from Guid keys to values of a chosen type.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace ElneTra.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;
        public SchemaFactory(string name)
        {
            _name = name;
        }
        public Schema Create(Guid id)
        {
            // Without a type argument, the map values are strings.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            SchemaBuilder b = new SchemaBuilder(id);
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            // The field is named "name" in every schema built here.
            b.AddMapField("name", typeof(Guid), typeof(T));
            return b.Finish();
        }
    }
}
