/*
 * Minimal concrete algorithm plugin that supplies only fixed metadata: one repetition, a
 * processing shape with sample processing type, a caption and name, the "plot.window" UI reference
 * and version 1.0.0.0. It defines no pins, properties or configuration handling of its own, so all
 * other behaviour comes from BaseAlgorithm.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms
{
    public class DummyAlgorithm : BaseAlgorithm
    {
        public override string ComputeReference
        {
            // Empty string here, whereas the multiplier algorithms return null for the same
            // property.
            get { return string.Empty; }
        }

        public override int RepCount
        {
            get { return 1; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sample; }
        }

        public override string Caption
        {
            get { return "Dummy Algorithm"; }
        }

        public override string UiReference
        {
            get { return "plot.window"; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return string.Empty; }
        }

        public override string Documentation
        {
            get { return @"####Description"; }
        }

        public override string Description
        {
            get { return "Dummy Algorithm"; }
        }

        public override string Name
        {
            get { return "DummyAlgorithm"; }
        }

        public override Version VersionNumber
        {
            // A new Version object is built on every read, so two reads give equal but distinct
            // instances.
            get { return new Version(1, 0, 0, 0); }
        }
    }
}
