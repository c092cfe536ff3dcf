// Stand-in for the host's extensible storage API: a schema builder that records what it is given.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public,
        Vendor,
        Application
    }

    public class Field
    {
        internal Field(string fieldName, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class Schema
    {
        private readonly Dictionary<string, Field> _fields;

        internal Schema(Guid guid, string schemaName, AccessLevel readAccessLevel, AccessLevel writeAccessLevel, Dictionary<string, Field> fields)
        {
            GUID = guid;
            SchemaName = schemaName;
            ReadAccessLevel = readAccessLevel;
            WriteAccessLevel = writeAccessLevel;
            _fields = fields;
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }

        public Field GetField(string fieldName) => _fields.TryGetValue(fieldName, out var field) ? field : null;
    }

    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly Dictionary<string, Field> _fields = new Dictionary<string, Field>();
        private string _schemaName;
        private AccessLevel _readAccessLevel;
        private AccessLevel _writeAccessLevel;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public void SetReadAccessLevel(AccessLevel accessLevel) => _readAccessLevel = accessLevel;

        public void SetWriteAccessLevel(AccessLevel accessLevel) => _writeAccessLevel = accessLevel;

        public void SetSchemaName(string schemaName) => _schemaName = schemaName;

        /// <summary>
        /// Returns nothing, where Revit's AddMapField returns a FieldBuilder for further field
        /// settings.
        /// </summary>
        public void AddMapField(string fieldName, Type keyType, Type valueType) => _fields.Add(fieldName, new Field(fieldName, keyType, valueType));

        /// <summary>
        /// Only builds the schema; Revit's Finish also validates it and registers it in memory, so
        /// Schema.Lookup finds it.
        /// </summary>
        public Schema Finish() => new Schema(_guid, _schemaName, _readAccessLevel, _writeAccessLevel, _fields);
    }
}
