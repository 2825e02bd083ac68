/*
 * Copies every form, REST form and web data form of the current software into another database
 * session, together with the relations between them. Each kind is handled in two passes: the forms
 * are cloned and saved first, then the relations read from the source session are cloned and their
 * endpoints pointed at the new copies. The form passes must come before the relation passes,
 * because the relations look up the copies in lists those passes fill.
 */
using System.Linq;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.DataBuilder.Helper {
    public class FormHelper {
        /// <summary>
        /// Reads its source from the software object in TypeRepository; targetSession only receives
        /// the copies.
        /// </summary>
        public static void CloneForms(IDbSession targetSession) {
            var software = TypeRepository.GetItem<ISoftware>();
            var forms    = new System.Collections.Generic.List<FormObject>();
            var restForms = new System.Collections.Generic.List<RestFormObject>();
            var webApis  = new System.Collections.Generic.List<WebDataFormObject>();

            // Each saved copy goes into forms so that the relation pass below can find it.
            foreach (var frm in software.Forms) {
                var newfrm = frm.Clone(targetSession, true, false) as FormObject;
                newfrm.Save();
                forms.Add(newfrm);
            }

            // Relations come from the source software's own DbSession, not from its forms, so
            // every stored form relation is copied.
            foreach (var rel
                in
                ( (CalneMex)software.Software ).DbSession.GetObjects<FormRelationObject>("", true)) {
                var newRelation = rel.Clone(targetSession, true, false) as FormRelationObject;
                // A copy is found only if its ObjectId equals the source form's ObjectId; with no
                // match, FirstOrDefault gives null and the endpoint is saved as null.
                var parentForm = forms.FirstOrDefault(c => c.ObjectId == rel.ParentForm.ObjectId);
                var childForm  = forms.FirstOrDefault(c => c.ObjectId == rel.ChildForm.ObjectId);

                newRelation.ParentForm = parentForm;
                newRelation.ChildForm  = childForm;

                newRelation.Save();
            }

            foreach (var frm in software.RestForms) {
                var newfrm = frm.Clone(targetSession, true, false) as RestFormObject;
                newfrm.Save();
                restForms.Add(newfrm);
            }

            foreach (var rel
                in
                ( (CalneMex)software.Software ).DbSession.GetObjects<RestFormRelationshipObject>("", true)) {
                var newRelation = rel.Clone(targetSession, true, false) as RestFormRelationshipObject;
                // For REST relations the parent end is the Form property.
                var parentForm = restForms.FirstOrDefault(c => c.ObjectId == rel.Form.ObjectId);
                var childForm  = restForms.FirstOrDefault(c => c.ObjectId == rel.ChildForm.ObjectId);

                newRelation.Form = parentForm;
                newRelation.ChildForm  = childForm;

                newRelation.Save();
            }

            // Web data forms follow the same clone-then-relink steps as the two kinds above.
            foreach (var frm in software.WebApiForms) {
                var newfrm = frm.Clone(targetSession, true, false) as WebDataFormObject;
                newfrm.Save();
                webApis.Add(newfrm);
            }

            foreach (var rel
                in
                ( (CalneMex)software.Software ).DbSession.GetObjects<WebDataRelationshipObject>("", true)) {
                var newRelation = rel.Clone(targetSession, true, false) as WebDataRelationshipObject;
                var parentApi  = webApis.FirstOrDefault(c => c.ObjectId == rel.ParentForm.ObjectId);
                var childForm  = webApis.FirstOrDefault(c => c.ObjectId == rel.ChildForm.ObjectId);
                newRelation.ParentForm = parentApi;
                newRelation.ChildForm  = childForm;

                newRelation.Save();
            }
        }
    }
}
