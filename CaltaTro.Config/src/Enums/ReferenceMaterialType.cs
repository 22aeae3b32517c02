/*
 * Defines three Guid-keyed reference material categories. Their Names are spaced display labels
 * such as "Frequently Asked Questions", so a lookup by name must match that exact text and not the
 * field name.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class ReferenceMaterialType : Enumeration<Guid>
    {
        public ReferenceMaterialType(Guid id, string name)
            : base(id, name)
        {
        }

        public static readonly ReferenceMaterialType TrainingManuals = new ReferenceMaterialType(Guid.Parse("6290deea-225a-4f90-ba2a-be1c015a497a"), "Training Manuals");
        public static readonly ReferenceMaterialType TrainingVideos = new ReferenceMaterialType(Guid.Parse("65ec5acc-aeb1-415c-9dc1-7f787f53514c"), "Training Videos");
        public static readonly ReferenceMaterialType FrequentlyAskedQuestions = new ReferenceMaterialType(Guid.Parse("5c3dd434-b680-4c8c-934a-bb2beb4fc4da"), "Frequently Asked Questions");
    }
}
