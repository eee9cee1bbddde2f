// Stand-in for the members of Newtonsoft.Json.Schema (JSchema, JSchemaGenerator) that CreatorT2 calls
// (CreatorT2/Controller/ConverterToJSON.cs). Newtonsoft.Json.Schema is AGPL/commercial and may not be used;
// the schema generation is handed on to the MIT package NJsonSchema.
using System;

namespace Newtonsoft.Json.Schema
{
    public class JSchema
    {
        private readonly NJsonSchema.JsonSchema schema;

        internal JSchema(NJsonSchema.JsonSchema schema)
        {
            this.schema = schema;
        }

        public override string ToString()
        {
            return schema.ToJson();
        }
    }
}

namespace Newtonsoft.Json.Schema.Generation
{
    public class JSchemaGenerator
    {
        public Required DefaultRequired { get; set; } = Required.AllowNull;

        public JSchema Generate(Type type)
        {
            NJsonSchema.JsonSchema schema = NJsonSchema.JsonSchema.FromType(type);
            if (DefaultRequired == Required.Always || DefaultRequired == Required.DisallowNull)
            {
                foreach (var property in schema.ActualSchema.ActualProperties.Values)
                    property.IsRequired = true;
            }
            return new JSchema(schema);
        }
    }
}
