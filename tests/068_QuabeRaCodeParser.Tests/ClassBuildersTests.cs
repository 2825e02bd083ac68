using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using QuabeRa.CodeParser.Builder;
using QuabeRa.CodeParser.Exceptions;
using QuabeRa.CodeParser.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Factory;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Singletons;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;
using Xunit;

namespace QuabeRa.CodeParser.Tests
{
    /// <summary>
    /// The designer's build of business classes: the class builders write C# for the designed
    /// forms, AssemblyBuilder compiles it with Mono's C# compiler, and ClassAttributeBuilder puts
    /// the forms' captions, editors and rules on the compiled types.
    /// </summary>
    public class ClassBuildersTests
    {
        // The build folder itself, not the test host's shadow copy.
        private static readonly string BinDirectory = Path.GetDirectoryName(new Uri(typeof(ClassBuildersTests).Assembly.CodeBase).LocalPath);

        static ClassBuildersTests()
        {
            // As the designer's start-up registers them.
            TypeRepository.Register<IPropertyEditorFactory>(typeof(PropertyEditorFactory));
            TypeRepository.Register<ISoftware>(typeof(SoftwareSingleton));
        }

        /// <summary>
        /// AssemblyBuilder set up as the designer's DesktopAssemblyBuilder does, with the stand-in
        /// assemblies of this folder as references.
        /// </summary>
        private static Assembly Compile(string assemblyName, params IClassBuilder[] classes)
        {
            var builder = new AssemblyBuilder { Namespace = ClassAttributeBuilder.ClientDllName };
            foreach (var nameSpace in new[] { "DevExpress.ExpressApp", "DevExpress.ExpressApp.Model", "DevExpress.Persistent.Base", "DevExpress.Xpo", "System", "System.Collections.Generic", "System.ComponentModel", "System.Drawing", "QuabeRa.Core.BusinessObjects", "QuabeRa.Api.BusinessObjects", "QuabeRa.Api.Interfaces", "Newtonsoft.Json" })
            {
                builder.AddUsingStatement(nameSpace);
            }
            foreach (var item in classes)
            {
                builder.AddClassBuilder(item);
            }
            var references = new List<string> { "System.dll", "System.Drawing.dll", "System.ComponentModel.DataAnnotations.dll" };
            references.AddRange(new[] { "QuabeRa.Core.dll", "QuabeRa.Data.dll", "QuabeRa.Utils.dll", "QuabeRa.Api.dll", "DevExpress.dll", "Newtonsoft.Json.dll" }.Select(file => Path.Combine(BinDirectory, file)));

            var directory = Path.Combine(Path.GetTempPath(), "codeparser-" + Guid.NewGuid().ToString("N"));
            var currentDirectory = Environment.CurrentDirectory;
            try
            {
                return builder.CreateAssembly(references, assemblyName + ".dll", directory);
            }
            finally
            {
                Environment.CurrentDirectory = currentDirectory;
            }
        }

        private static FormObject Form(Session session, string name)
        {
            var form = new FormObject(session) { Name = name, Caption = name + "s", FormType = FormObjectType.Grid, NavigationCategory = "Sales" };
            form.Properties.Add(new FormPropertyObject(session) { PropertyName = "Order Number", PropertyCaption = "Order No.", PropertyEditor = PropertyEditorType.TextEditor, VisibleInList = true, VisibleInDetail = true });
            form.Properties.Add(new FormPropertyObject(session) { PropertyName = "Amount", PropertyCaption = "Amount", PropertyEditor = PropertyEditorType.CurrencyEditor, VisibleInList = false, VisibleInDetail = true });
            return form;
        }

        [Fact]
        public void ADesignedFormCompilesIntoAPersistentBusinessClass()
        {
            var session = new UnitOfWork();
            var form = Form(session, "Sales Order");

            var assembly = Compile("SalesOrders", new FormClassBuilder(form));

            var type = assembly.GetType("QuabeRa.BusinessObjects.SalesOrder");
            Assert.True(typeof(CalneMex).IsAssignableFrom(type));
            Assert.True(typeof(IDataGenClass).IsAssignableFrom(type));
            Assert.Equal(typeof(string), type.GetProperty("OrderNumber").PropertyType);
            Assert.Equal(typeof(decimal), type.GetProperty("Amount").PropertyType);

            var order = Activator.CreateInstance(type, session);
            type.GetProperty("OrderNumber").SetValue(order, "SO-1");
            type.GetProperty("Amount").SetValue(order, 12.5m);
            ((XPBaseObject)order).Save();
            session.CommitChanges();
            var saved = session.FindObject(type, null);
            Assert.Equal("SO-1", type.GetProperty("OrderNumber").GetValue(saved));
            Assert.Equal(12.5m, type.GetProperty("Amount").GetValue(saved));
        }

        [Fact]
        public void TheFormsCaptionsEditorsAndRulesGoOnTheCompiledType()
        {
            var session = new UnitOfWork();
            var form = Form(session, "Purchase Order");
            var number = form.Properties.First(p => p.PropertyName == "Order Number");
            number.Rules.Add(new FormPropertyRuleObject(session) { RuleName = "Number", Required = true, RuleType = RuleContextType.Save });
            var assembly = Compile("PurchaseOrders", new FormClassBuilder(form));
            TypeRepository.GetItem<ISoftware>().ClassAssembly = assembly;

            ClassAttributeBuilder.BuildObject(form, XafTypesInfo.Instance);

            var typeInfo = XafTypesInfo.Instance.FindTypeInfo(assembly.GetType("QuabeRa.BusinessObjects.PurchaseOrder"));
            Assert.Contains(typeInfo.FindAttributes<ModelDefaultAttribute>(), a => a.PropertyName == "Caption" && a.PropertyValue == "Purchase Orders");
            Assert.Equal("Sales", typeInfo.FindAttribute<NavigationItemAttribute>().GroupName);

            var member = typeInfo.FindMember("OrderNumber");
            Assert.Contains(member.FindAttributes<ModelDefaultAttribute>(), a => a.PropertyName == "PropertyEditorType" && a.PropertyValue == "QuabeRa.Modules.Controls.StringPropertyEditorBrirera");
            Assert.Contains(member.FindAttributes<ModelDefaultAttribute>(), a => a.PropertyName == "Caption" && a.PropertyValue == "Order No.");
            Assert.NotNull(member.FindAttribute<RuleRequiredFieldAttribute>());
            Assert.False(typeInfo.FindMember("Amount").FindAttribute<VisibleInListViewAttribute>().Value);
        }

        [Fact]
        public void ADefaultFieldWithASpaceAndUniqueFieldsOfOneCaptionGetTheirOwnNames()
        {
            var session = new UnitOfWork();
            var form = Form(session, "Return Order");
            var number = form.Properties.First(p => p.PropertyName == "Order Number");
            var amount = form.Properties.First(p => p.PropertyName == "Amount");
            number.DefaultProperty = true;
            amount.PropertyCaption = number.PropertyCaption;
            number.Rules.Add(new FormPropertyRuleObject(session) { RuleName = "Number", RuleUnique = true, RuleType = RuleContextType.Save });
            amount.Rules.Add(new FormPropertyRuleObject(session) { RuleName = "Amount", RuleUnique = true, RuleType = RuleContextType.Save });
            var assembly = Compile("ReturnOrders", new FormClassBuilder(form));
            TypeRepository.GetItem<ISoftware>().ClassAssembly = assembly;

            ClassAttributeBuilder.BuildObject(form, XafTypesInfo.Instance);

            var typeInfo = XafTypesInfo.Instance.FindTypeInfo(assembly.GetType("QuabeRa.BusinessObjects.ReturnOrder"));
            Assert.Equal("OrderNumber", typeInfo.FindAttribute<XafDefaultPropertyAttribute>().Name);
            Assert.NotEqual(typeInfo.FindMember("OrderNumber").FindAttribute<RuleUniqueValueAttribute>().Id, typeInfo.FindMember("Amount").FindAttribute<RuleUniqueValueAttribute>().Id);
        }

        /// <summary>
        /// Calculated fields as the class builder writes them (PersistentAlias and a getter that evaluates the
        /// calculation on the record): arithmetic on two fields, and text functions over a text and a number field.
        /// </summary>
        [Fact]
        public void ACalculatedFieldEvaluatesItsCalculationOnTheRecord()
        {
            var builder = new ClassBuilder("OrderLine");
            builder.AddProperty("Name", "System.String", "QuabeRa.Modules.Controls.StringPropertyEditorBrirera", "Label");
            builder.AddProperty("Price", "System.Decimal", "QuabeRa.Modules.Controls.DecimalPropertyEditorBrirera", "Total");
            builder.AddProperty("Qty", "System.Int32", "QuabeRa.Modules.Controls.IntegerPropertyEditorBrirera", "Total");
            builder.AddCalcProperty("Total", "Decimal", "[Price] * [Qty]", "QuabeRa.Modules.Controls.DecimalPropertyEditorBrirera");
            builder.AddCalcProperty("Label", "String", "Concat(Upper([Name]), '-', [Qty])", "QuabeRa.Modules.Controls.StringPropertyEditorBrirera");

            var type = Compile("OrderLines", builder).GetType("QuabeRa.BusinessObjects.OrderLine");
            var line = Activator.CreateInstance(type, new UnitOfWork());
            type.GetProperty("Name").SetValue(line, "nails");
            type.GetProperty("Price").SetValue(line, 2.5m);
            type.GetProperty("Qty").SetValue(line, 4);

            Assert.Equal(10m, type.GetProperty("Total").GetValue(line));
            Assert.Equal("NAILS-4", type.GetProperty("Label").GetValue(line));
        }

        [Fact]
        public void AWebsiteDatabaseTableCompilesIntoAnApiClass()
        {
            var session = new UnitOfWork();
            var table = new WebDataFormObject(session) { Name = "Customer Table", AllowNew = true, AllowSave = true, AllowDelete = false };
            table.Properties.Add(new WebDataPropertyObject(session) { PropertyName = "Customer Code", PropertyCaption = "Code", ColumnName = "customer_code", PropertyEditor = PropertyEditorType.TextEditor, DBType = typeof(string), Size = "20", IsKey = true });
            table.Properties.Add(new WebDataPropertyObject(session) { PropertyName = "Customer Name", PropertyCaption = "Name", ColumnName = "customer_name", PropertyEditor = PropertyEditorType.TextEditor, DBType = typeof(string) });

            var assembly = Compile("CustomerTables", new WebsiteDatabaseClassBuilder(table));

            var type = assembly.GetType("QuabeRa.BusinessObjects.CustomerTable");
            Assert.True(typeof(NonPersistentObjectBase).IsAssignableFrom(type));
            Assert.True(typeof(IWebDataObject).IsAssignableFrom(type));
            var code = type.GetProperty("CustomerCode");
            Assert.Equal("customer_code", code.GetCustomAttribute<Newtonsoft.Json.JsonPropertyAttribute>().PropertyName);
            Assert.Equal(20, code.GetCustomAttribute<SizeAttribute>().Size);
            Assert.NotNull(code.GetCustomAttribute<QuabeRa.Data.Attributes.IsKeyAttribute>());
        }

        [Fact]
        public void ARestSourceCompilesIntoARestClassThatReadsItsJson()
        {
            var session = new UnitOfWork();
            var rest = new RestFormObject(session) { Name = "Invoice Api", CreateScript = "", UpdateScript = null, DeleteScript = null };
            rest.Properties.Add(new RestFormPropertyObject(session) { PropertyName = "Invoice Id", PropertyCaption = "Invoice", JsonName = "id", PropertyEditor = PropertyEditorType.TextEditor, IsKey = true });
            rest.Properties.Add(new RestFormPropertyObject(session) { PropertyName = "Line Count", PropertyCaption = "Lines", JsonName = "lines", PropertyEditor = PropertyEditorType.NumericEditor });

            var assembly = Compile("InvoiceApis", new RestClassBuilder(rest));

            var type = assembly.GetType("QuabeRa.BusinessObjects.InvoiceApi");
            Assert.True(typeof(QuabeRa.Api.BusinessObjects.RestNonPersistentObjectBase).IsAssignableFrom(type));
            Assert.True(typeof(IRestApiObject).IsAssignableFrom(type));
            Assert.Equal(rest.GetKey().ToString(), type.GetCustomAttribute<QuabeRa.Core.Attributes.RestApiAttribute>().FormId);
            var allowed = type.GetCustomAttribute<QuabeRa.Data.Attributes.ApiClassAttribute>();
            Assert.True(allowed.AllowNew);
            Assert.False(allowed.AllowEdit);

            // The reply's numbers may come as text; the generated int converter reads both.
            var invoice = (QuabeRa.Data.Interfaces.IApiObject)QuabeRa.Api.Services.RestCallService.Deserialize("{\"id\":\"INV-7\",\"lines\":\"3\",\"other\":1}", type);
            Assert.Equal("INV-7", invoice.GetKey());
            Assert.Equal(3, type.GetProperty("LineCount").GetValue(invoice));
            Assert.Equal("{\"id\":\"INV-7\",\"lines\":3}", QuabeRa.Api.Services.RestCallService.Serialize(invoice, false));
        }

        [Fact]
        public void CompilerErrorsComeBackAsAClassBuilderException()
        {
            var session = new UnitOfWork();
            var form = Form(session, "Broken Order");
            form.Properties.Add(new FormPropertyObject(session) { PropertyName = "Amount %", PropertyEditor = PropertyEditorType.DecimalEditor });

            var error = Assert.Throws<ClassBuilderException>(() => Compile("BrokenOrders", new FormClassBuilder(form)));

            Assert.Contains("Generated assembly failed", error.Message);
        }
    }
}
