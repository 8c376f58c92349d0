/*
 * Wraps SolidWorks objects that stand behind features rather than their definition data, such as
 * attributes, cameras, lights, reference geometry, sketches, drawing items, folders and mates. The
 * pattern is the same as for the feature-data wrappers: each class passes one interop interface to
 * the generic SWSDKObject base and declares nothing else. The classes share no state and need no
 * call order.
 */
using SolidWorks.Interop.sldworks;

namespace CALDAREX.SWSDK
{
    public class FeatureAttribute : SWSDKObject<IAttribute>
    {
        /// <summary>
        /// No check happens in this constructor, so a null attribute is passed to the base as is.
        /// Whatever the base does with it decides the outcome.
        /// </summary>
        public FeatureAttribute(IAttribute model) : base(model)
        {
        }
    }

    public class FeatureCamera : SWSDKObject<ICamera>
    {
        public FeatureCamera(ICamera model) : base(model)
        {
        }
    }

    public class FeatureLight : SWSDKObject<ILight>
    {
        public FeatureLight(ILight model) : base(model)
        {
        }
    }

    /// <summary>
    /// The interface is written with its full namespace because only SolidWorks.Interop.sldworks is
    /// imported in this file. The motion study results type lives in
    /// SolidWorks.Interop.swmotionstudy, so the project must reference that assembly as well.
    /// </summary>
    public class FeatureMotionStudyResults : SWSDKObject<SolidWorks.Interop.swmotionstudy.IMotionStudyResults>
    {
        public FeatureMotionStudyResults(SolidWorks.Interop.swmotionstudy.IMotionStudyResults model) : base(model)
        {

        }
    }

    public class FeatureRefAxis : SWSDKObject<IRefAxis>
    {
        public FeatureRefAxis(IRefAxis model) : base(model)
        {
        }
    }

    public class FeatureReferenceCurve : SWSDKObject<IReferenceCurve>
    {
        public FeatureReferenceCurve(IReferenceCurve model) : base(model)
        {
        }
    }

    public class FeatureRefPoint : SWSDKObject<IRefPoint>
    {
        public FeatureRefPoint(IRefPoint model) : base(model)
        {
        }
    }

    public class FeatureSketchPicture : SWSDKObject<ISketchPicture>
    {
        public FeatureSketchPicture(ISketchPicture model) : base(model)
        {
        }
    }

    public class FeatureSketchBlockInstance : SWSDKObject<ISketchBlockInstance>
    {
        public FeatureSketchBlockInstance(ISketchBlockInstance model) : base(model)
        {
        }
    }

    public class FeatureSketchBlockDefinition : SWSDKObject<ISketchBlockDefinition>
    {
        public FeatureSketchBlockDefinition(ISketchBlockDefinition model) : base(model)
        {
        }
    }

    public class FeatureSketch : SWSDKObject<ISketch>
    {
        public FeatureSketch(ISketch model) : base(model)
        {
        }
    }

    public class FeatureSensor : SWSDKObject<ISensor>
    {
        public FeatureSensor(ISensor model) : base(model)
        {
        }
    }
   
    public class FeatureDrSection : SWSDKObject<IDrSection>
    {
        public FeatureDrSection(IDrSection model) : base(model)
        {
        }
    }

    public class FeatureDetailCircle : SWSDKObject<IDetailCircle>
    {
        public FeatureDetailCircle(IDetailCircle model) : base(model)
        {
        }
    }

    /// <summary>
    /// The class name shortens the wrapped interface IBomFeature to Bom, but construction still
    /// requires an object typed as IBomFeature.
    /// </summary>
    public class FeatureBom : SWSDKObject<IBomFeature>
    {
        public FeatureBom(IBomFeature model) : base(model)
        {
        }
    }

    public class FeatureCommentFolder : SWSDKObject<ICommentFolder>
    {
        public FeatureCommentFolder(ICommentFolder model) : base(model)
        {
        }
    }

    public class FeatureCosmeticWeldBeadFolder : SWSDKObject<ICosmeticWeldBeadFolder>
    {
        public FeatureCosmeticWeldBeadFolder(ICosmeticWeldBeadFolder model) : base(model)
        {
        }
    }

    public class FeatureBodyFolder : SWSDKObject<IBodyFolder>
    {
        public FeatureBodyFolder(IBodyFolder model) : base(model)
        {
        }
    }
   
    /// <summary>
    /// The wrapped interface is the suffixed IMate2, so a mate held under another interface type
    /// must be cast before this wrapper can be built.
    /// </summary>
    public class FeatureMate : SWSDKObject<IMate2>
    {
        public FeatureMate(IMate2 model) : base(model)
        {
        }
    }

    public class FeatureRefPlane : SWSDKObject<IRefPlane>
    {
        public FeatureRefPlane(IRefPlane model) : base(model)
        {
        }
    }

    public class FeatureTableAnchor : SWSDKObject<ITableAnchor>
    {
        public FeatureTableAnchor(ITableAnchor model) : base(model)
        {
        }
    }

    public class FeatureMateReference : SWSDKObject<IMateReference>
    {
        public FeatureMateReference(IMateReference model) : base(model)
        {
        }
    }

    /// <summary>
    /// The doubled word in FeatureFeatureFolder comes from putting Feature in front of
    /// FeatureFolder, the same naming pattern every class here follows.
    /// </summary>
    public class FeatureFeatureFolder : SWSDKObject<IFeatureFolder>
    {
        public FeatureFeatureFolder(IFeatureFolder model) : base(model)
        {
        }
    }
}
