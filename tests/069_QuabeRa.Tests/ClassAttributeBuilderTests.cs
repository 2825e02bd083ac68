using System.ComponentModel;
using System.Linq;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using QuabeRa.Builder.Core.Builder;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Factory;
using Xunit;

// Side by side, these tests once crashed Mono's test host while it loaded classes on several threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeRa.Core.Tests
{
    /// <summary>Stands for the class the builder generates from the designed object "Customer".</summary>
    public class Customer : XPObject
    {
        public Customer(Session session) : base(session) { }

        public string CustomerName { get; set; }

        public int Age { get; set; }
    }

    public class ClassAttributeBuilderTests
    {
        [Fact]
        public void TheDesignedObjectsSettingsGoOnTheGeneratedClass()
        {
            var session = new UnitOfWork();
            var bo = new BO(session) { BOName = "Customer", Caption = "Customers", NavigationCategory = "Sales", NewItemList = false, Description = "People who buy" };
            var name = new BOProperty(session) { PropertyName = "Customer Name", PropertyCaption = "Name", PropertyEditor = PropertyEditorFactory.Editors.TextEdit };
            var age = new BOProperty(session) { PropertyName = "Age", PropertyCaption = "Age", ShowInList = false };
            bo.BOProperties.Add(name);
            bo.BOProperties.Add(age);
            name.Rules.Add(new PropertyRule(session) { Required = true, RuleType = PropertyRule.RuleContextType.Save });
            age.Rules.Add(new PropertyRule(session) { RuleRange = true, RuleRangeMinimum = 0, RuleRangeMaximum = 150, RuleType = PropertyRule.RuleContextType.Delete });
            var dictionary = new ReflectionDictionary();

            new ClassAttributeBuilder(dictionary).SetAttributes(bo, typeof(Customer));

            XPClassInfo info = dictionary.GetClassInfo(typeof(Customer));
            Assert.Equal("Sales", ((NavigationItemAttribute)info.FindAttributeInfo(typeof(NavigationItemAttribute))).GroupName);
            Assert.False(((CreatableItemAttribute)info.FindAttributeInfo(typeof(CreatableItemAttribute))).Value);
            Assert.Equal("Customers", info.Attributes.OfType<CustomAttribute>().Single(a => a.Name == "Caption").Value);
            Assert.Equal("People who buy", ((DescriptionAttribute)info.FindAttributeInfo(typeof(DescriptionAttribute))).Description);

            XPMemberInfo nameMember = info.GetMember("CustomerName");
            Assert.Equal(200, ((SizeAttribute)nameMember.FindAttributeInfo(typeof(SizeAttribute))).Size);
            Assert.Equal("Name", nameMember.Attributes.OfType<CustomAttribute>().Single(a => a.Name == "Caption").Value);
            Assert.Equal(DefaultContexts.Save, ((RuleRequiredFieldAttribute)nameMember.FindAttributeInfo(typeof(RuleRequiredFieldAttribute))).TargetContexts);

            XPMemberInfo ageMember = info.GetMember("Age");
            var range = (RuleRangeAttribute)ageMember.FindAttributeInfo(typeof(RuleRangeAttribute));
            Assert.Equal(DefaultContexts.Delete, range.TargetContexts);
            Assert.Equal(150, range.MaximumValue);
            Assert.False(((BrowsableAttribute)ageMember.FindAttributeInfo(typeof(BrowsableAttribute))).Browsable);
        }

        [Fact]
        public void AnObjectWithACalculationThatHasNoCaptionStillGetsItsPropertyAttributes()
        {
            var session = new UnitOfWork();
            var bo = new BO(session) { BOName = "Customer", Caption = "Customers" };
            bo.BOProperties.Add(new BOProperty(session) { PropertyName = "Age", PropertyCaption = "Age" });
            bo.Calculations.Add(new Calculation(session) { CalcName = "Total" });
            var dictionary = new ReflectionDictionary();

            new ClassAttributeBuilder(dictionary).SetAttributes(bo, typeof(Customer));

            Assert.Equal("Age", dictionary.GetClassInfo(typeof(Customer)).GetMember("Age").Attributes.OfType<CustomAttribute>().Single(a => a.Name == "Caption").Value);
        }

        [Fact]
        public void TheCheckBoxComboRadioAddressPhoneAndPhotoEditorsAreFoundByTheirNames()
        {
            foreach (string editor in new[] { "Check Box Editor", "Combo Box Editor", "Radio Box Editor", "Address", "Phone Number", "Photo Editor" })
                Assert.NotNull(PropertyEditorFactory.GetPropertyEditorAttribute(editor));
        }
    }
}
