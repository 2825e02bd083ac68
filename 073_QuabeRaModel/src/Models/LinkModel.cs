/*
 * A diagram link view model for a relationship between nodes. It carries a relationship type and
 * id, and picks the arrow caps drawn at each end from the type.
 */
using System.Windows;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Core.Enums;

namespace QuabeRa.Model.Models
{
    public class LinkModel : LinkViewModelBase<NodeViewModelBase>, Interfaces.IRelationshipModel
    {
        private RelationTypes relationshipType;
        /// <summary>
        /// Until a type is set, the link shows a filled arrow at the source and no cap at the
        /// target.
        /// </summary>
        public LinkModel()
            : base()
        {
            SourceCapType = CapType.Arrow2Filled;
            TargetCapType = CapType.None;
        }

        public RelationTypes RelationshipType
        {
            get { return this.relationshipType; }
            set
            {
                // Setting the type the link already has raises nothing, so the caps change only
                // when the type actually changes.
                if (this.relationshipType != value)
                {
                    this.relationshipType = value;
                    this.OnPropertyChanged("RelationshipType");
                }
            }
        }

        private string relationshipId;
        public string RelationshipId
        {
            get
            {
                return this.relationshipId;
            }

            set
            {
                if (this.relationshipId != value)
                {
                    this.relationshipId = value;
                    this.OnPropertyChanged("RelationshipId");
                }
            }
        }

        /// <summary>
        /// Caps are set before the base raises the notification. OneToMany puts filled arrows at
        /// both ends, OneToOne puts one only at the target, and ManyToMany shows none; any other
        /// type leaves the current caps. Other property names pass straight to the base.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == "RelationshipType")
            {
                if (RelationshipType == RelationTypes.OneToMany)
                {
                    SourceCapType = CapType.Arrow1Filled;
                    TargetCapType = CapType.Arrow1Filled;
                }
                else if (RelationshipType == RelationTypes.OneToOne)
                {
                    SourceCapType = CapType.None;
                    TargetCapType = CapType.Arrow1Filled;
                }
                else if (RelationshipType == RelationTypes.ManyToMany)
                {
                    SourceCapType = CapType.None;
                    TargetCapType = CapType.None;
                }
            }
            base.OnPropertyChanged(propertyName);
        }
    }
}
