/*
 * Adds XAF and XPO metadata attributes to the runtime class info of a type, using the settings
 * stored on a BO record. The caller builds one instance around an XPDictionary and calls
 * SetAttributes once for each type. That call adds the class-level attributes first, then hands
 * the same BO and class info to PropertyAttributeBuilder, which handles the type's properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Factory;

namespace QuabeRa.Builder.Core.Builder
{
     public class ClassAttributeBuilder
     {
          private XPDictionary dictionary;

          public ClassAttributeBuilder(XPDictionary Dictionary)
          {
               dictionary = Dictionary;
          }

          public void SetAttributes(BO bo, Type type)
          {
               XPClassInfo classInfo = dictionary.QueryClassInfo(type);
               if (!string.IsNullOrEmpty(bo.NavigationCategory))
               {

                    if (bo.NavigationCategory != null && !string.IsNullOrEmpty(bo.NavigationCategory))
                    {
                         // The category text becomes the navigation group under which the type's
                         // item appears.
                         classInfo.AddAttribute(new NavigationItemAttribute(bo.NavigationCategory));
                    }
                    else
                    {
                         classInfo.AddAttribute(new NavigationItemAttribute());
                    }
               }

               // When NewItemList is off, the type is removed from the list of creatable items.
               if (!bo.NewItemList)
                    classInfo.AddAttribute(new CreatableItemAttribute(false));
               if (bo.Reports)
                    classInfo.AddAttribute(new VisibleInReportsAttribute());
               if (!bo.Clonable)
                    classInfo.AddAttribute(new NonCloneableAttribute());


               // The caption is added for every type, whatever value BO.Caption holds.
               classInfo.AddAttribute(new CustomAttribute("Caption", bo.Caption));
               // Deferred deletion is switched off, so deleting an object of this type removes its
               // row instead of marking it deleted.
               classInfo.AddAttribute(new DeferredDeletionAttribute(false));


               if (bo.Description != null && !string.IsNullOrEmpty(bo.Description))
                    classInfo.AddAttribute(new DescriptionAttribute(bo.Description));
             
               // Property attributes go onto the same class info, after the class attributes.
               var propertyAttributeBuilder = new PropertyAttributeBuilder(bo, classInfo);
               propertyAttributeBuilder.CreateProperty(type);
          }

     }
}
