/*
 * Activity collection that keeps two filtered BindingLists in step with the main list: one for
 * Type "G", and one for every other Type, including null. AddItem puts an item in both the main
 * list and its filtered list, and RemoveItem takes it out of both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemInvfisherActivities : DataObjectCollection<SemInvfisherActivity>
    {
        #region Methods

        public BindingList<SemInvfisherActivity> GleaningActivities;
        public BindingList<SemInvfisherActivity> DivingActivities;

        public SemInvfisherActivities()
        {
            GleaningActivities = new BindingList<SemInvfisherActivity>();
            DivingActivities = new BindingList<SemInvfisherActivity>();
        }

        protected override void RemoveItem(int index)
        {
            SemInvfisherActivity item = this[index];

            // The filtered list is chosen from Type at removal time, which matches AddItem's
            // choice only if Type has not changed since.
            if (item.Type == "G")
            {
                this.GleaningActivities.Remove(item);
            }
            else
            {
                this.DivingActivities.Remove(item);
            }

            base.RemoveItem(index);
        }

        public void AddItem(SemInvfisherActivity activity)
        {
            // Items added with plain Add rather than AddItem never reach either filtered list.
            this.Add(activity);

            if (activity.Type == "G")
                this.GleaningActivities.Add(activity);
            else
                this.DivingActivities.Add(activity);
        }
        #endregion
    }
}
