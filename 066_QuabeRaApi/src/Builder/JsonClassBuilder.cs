/*
 * Builds form definitions from a sample JSON document. Each ParseJson overload reads the text into
 * a token and takes either the object itself or the first element of an array. AddProperties then
 * turns every top-level scalar member into a property editor. The type of each editor comes from
 * the JSON token type, and REST editors also get a converter name. The two-argument ParseJson
 * fills a form the caller already has. The three-argument one resets Forms and Relations and
 * creates a new form through CreateForm. CreateForm reads Forms, so it depends on that reset
 * having run first.
 */
using DevExpress.Xpo.DB.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuabeRa.Api.Converters;
using QuabeRa.Api.Enums;
using QuabeRa.Api.Extensions;
using QuabeRa.Api.Models.Responses;
using QuabeRa.Api.Services;
using QuabeRa.Core;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Factory;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Models;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Api.Builder
{
    public class JsonClassBuilder
    {
        private IProjectModel project;

        public JsonClassBuilder(IProjectModel project)
        {
            this.project = project;
        }

        /// <summary>
        /// Forms stays null until the three-argument ParseJson runs, and that overload replaces it
        /// with a new list on every call.
        /// </summary>
        public IList<IForm> Forms { get; private set; }
        public IList<IRelationship> Relations { get; private set; }

        /// <summary>
        /// Adds properties to the given form without touching Forms. It returns true on success and
        /// throws when the JSON is neither an object nor an array.
        /// </summary>
        public bool ParseJson(IForm form, string json)
        {
            JObject rootObject;
            using (StringReader sr = new StringReader(json))
            {
                // JToken.ReadFrom reads one value. For an array only the first element is used: a
                // non-object element fails the cast and an empty array fails the [0] index. Only
                // the first record's shape becomes properties.
                using (JsonTextReader reader = new JsonTextReader(sr))
                {
                    // Load the JSON for the Result into a JObject
                    JToken token = JToken.ReadFrom(reader);

                    // Was a JSON Objects Array or a single JSON Object (or empty string) returned?
                    if (token is JArray)
                        rootObject = ((JArray)token).Cast<JObject>().ToArray()[0];
                    else if (token is JObject)
                        rootObject = (JObject)token;
                    else
                        throw new Exception("A error occurred while trying to read the Json format.");

                }
            }

            AddProperties(form, rootObject);

            return true;
        }

        public bool ParseJson(string formName, string formCaption, string json)
        {
            // The results of an earlier call are discarded here, so a caller who needs them must
            // keep the old lists.
            Forms = new List<IForm>();
            Relations = new List<IRelationship>();

            JObject rootObject;
            using (StringReader sr = new StringReader(json))
            {
                using (JsonTextReader reader = new JsonTextReader(sr))
                {
                // Load the JSON for the Result into a JObject
                JToken token = JToken.ReadFrom(reader);

                // Was a JSON Objects Array or a single JSON Object (or empty string) returned?
                    if (token is JArray)
                        rootObject = ((JArray)token).Cast<JObject>().ToArray()[0];
                    else if (token is JObject)
                        rootObject = (JObject)token;
                    else
                        throw new Exception("A error occurred while trying to read the Json format.");
                }
            }

            // CreateForm returns null for a duplicate name or an object with no properties, and
            // then the caption below is not applied.
            var form = CreateForm(rootObject, formName);

            if (form != null && !string.IsNullOrEmpty(formCaption))
                form.Caption = formCaption;

            return true;
        }

        private IForm CreateForm(JObject jsonObject, string name)
        {
            name = FormatName(name);

            // The duplicate check uses the formatted name, so two keys that differ only by spaces
            // count as the same form.
            if (Forms.Any(c => c.Name == name) || jsonObject.Properties().Count() == 0)
                return null;


            var form = DesignerFactory.GetForm(project);

            form.Name = FormatName(name);
            form.Caption = name;
            form.NavigationCategory = "Home";


            AddProperties(form, jsonObject);


            form.FormType = QuabeRa.Core.Enums.FormObjectType.Normal;

            Forms.Add(form);
            return form;
        }

        private void AddProperties(IForm form, JObject jsonObject)
        {
            foreach (JProperty prop in jsonObject.Properties())
            {
                JToken value = prop.Value;

                // Arrays and nested objects are skipped, so only top-level scalars become
                // properties. Null values pass this test and are dropped later, when
                // GetPropertyType returns null for them.
                if (value.Type != JTokenType.Undefined &&
                    prop.Type != JTokenType.Null &&
                    value.Type != JTokenType.Array &&
                    value.Type != JTokenType.Object)
                {
                    AddProperty(form, prop);
                }
            }
        }

        private void AddProperty(IForm form, JProperty jProperty)
        {
            var pType = GetPropertyType(jProperty.Value);

            if (pType == null)
                return;

            IPropertyEditor property = DesignerFactory.GetProperty(form);

            property.PropertyName = FormatName(jProperty.Name);
            property.PropertyCaption = property.PropertyName.AddSpaceBetweenCamelCase();
            property.PropertyEditor = pType.Value;

            // The raw key is compared in lower case, so "ID", "Id" and "id" all mark the key
            // property.
            if (jProperty.Name.ToLower() == "id")
                property.IsKey = true;

            if (property is IRestPropertyEditor)
            {
                IRestPropertyEditor restProperty = (IRestPropertyEditor)property;

                // JsonName keeps the raw key, spaces included, while PropertyName has them
                // removed, so each property can still be mapped back to its exact JSON member.
                restProperty.JsonName = jProperty.Name;

                string jsonConverterName = "";
                // Text editors match no case and keep the empty converter name. Float values,
                // typed as Long below, get the decimal converter.
                switch (property.PropertyEditor)
                {
                    case PropertyEditorType.Number:
                        jsonConverterName = JsonConverterTypeEnum.NumberConverter.GetAttribute<JsonConverterTypeAttribute>().Converter;
                        break;

                    case PropertyEditorType.Long:
                        jsonConverterName = JsonConverterTypeEnum.DecimalConverter.GetAttribute<JsonConverterTypeAttribute>().Converter;
                        break;

                    case PropertyEditorType.Logical:
                        jsonConverterName = JsonConverterTypeEnum.BooleanConverter.GetAttribute<JsonConverterTypeAttribute>().Converter;
                        break;

                    case PropertyEditorType.DateTime:
                        jsonConverterName = JsonConverterTypeEnum.ISO8601DateTimeConverter.GetAttribute<JsonConverterTypeAttribute>().Converter;
                        break;
                }

                restProperty.JsonConverterName = jsonConverterName;
            }

            form.Properties.Add(property, true);
        }

        private PropertyEditorType? GetPropertyType(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Boolean:
                    return PropertyEditorType.Logical;

                case JTokenType.Integer:
                    // For example, 42 is below int.MaxValue and becomes Number, while 3000000000
                    // becomes Long, and so does int.MaxValue itself.
                    if((long)((JValue)token).Value < int.MaxValue)
                        return PropertyEditorType.Number;
                    return PropertyEditorType.Long;

                case JTokenType.Date:
                    return PropertyEditorType.DateTime;

                case JTokenType.Float:
                    return PropertyEditorType.Long;

                case JTokenType.String:
                    return PropertyEditorType.Text;
            }

            // Null, Undefined and any other token types return null, and AddProperty then adds
            // nothing.
            return null;
        }

        private string FormatName(string name)
        {
            name = name.FirstCharToUpper();

            // remove whitespaces
            name = name.Replace(" ", "");
            
            return name;
        }
    }
}
