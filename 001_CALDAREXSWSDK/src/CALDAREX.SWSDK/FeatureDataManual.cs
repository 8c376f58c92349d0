/*
 * Wraps the definition-data interfaces of SolidWorks features from the sldworks interop assembly,
 * with one thin class per interface. Each class fixes the type argument of the generic SWSDKObject
 * base to a single interface. Each declares only a constructor, which hands the given instance
 * straight to that base, so any state or behavior a wrapper has comes from SWSDKObject. The
 * classes share no state, do not call one another and need no call order. Changing a type argument
 * changes which interface a caller must supply and which interface the base is typed against.
 */
using SolidWorks.Interop.sldworks;

namespace CALDAREX.SWSDK
{
    /// <summary>
    /// Like every class in this file, it adds no members of its own, so anything a caller reads or
    /// invokes on it is inherited from SWSDKObject with ISurfaceExtendFeatureData as the type
    /// argument.
    /// </summary>
    public class FeatureSurfaceExtendData : SWSDKObject<ISurfaceExtendFeatureData>
    {
        /// <summary>
        /// This is the only constructor declared, so C# generates no parameterless one, and a
        /// wrapper can only be built from an existing interface instance. The argument goes to the
        /// base with no check here, so a null model reaches SWSDKObject unchanged.
        /// </summary>
        public FeatureSurfaceExtendData(ISurfaceExtendFeatureData model) : base(model)
        {
        }
    }

    /// <summary>
    /// The type argument is the only thing that separates these wrappers. Swapping the interface on
    /// one class, for example tooling split for split body, compiles only if every caller passes
    /// the new type.
    /// </summary>
    public class FeatureToolingSplitData : SWSDKObject<IToolingSplitFeatureData>
    {
        public FeatureToolingSplitData(IToolingSplitFeatureData model) : base(model)
        {
        }
    }

    /// <summary>
    /// The constructor parameter and the base type argument must name the same interface. If they
    /// differ, the call to base fails to compile unless one type converts to the other.
    /// </summary>
    public class FeatureDerivedPartData : SWSDKObject<IDerivedPartFeatureData>
    {
        public FeatureDerivedPartData(IDerivedPartFeatureData model) : base(model)
        {
        }
    }

    public class FeatureCavityData : SWSDKObject<ICavityFeatureData>
    {
        public FeatureCavityData(ICavityFeatureData model) : base(model)
        {
        }
    }

    public class FeatureScaleData : SWSDKObject<IScaleFeatureData>
    {
        public FeatureScaleData(IScaleFeatureData model) : base(model)
        {
        }
    }

    public class FeatureIntersectData : SWSDKObject<IIntersectFeatureData>
    {
        public FeatureIntersectData(IIntersectFeatureData model) : base(model)
        {
        }
    }

    public class FeatureIndentData : SWSDKObject<IIndentFeatureData>
    {
        public FeatureIndentData(IIndentFeatureData model) : base(model)
        {
        }
    }

    public class FeatureFreePointCurveData : SWSDKObject<IFreePointCurveFeatureData>
    {
        public FeatureFreePointCurveData(IFreePointCurveFeatureData model) : base(model)
        {
        }
    }

    /// <summary>
    /// The doubled word in the class name follows the file's pattern of putting Feature in front of
    /// the interface name, here LibraryFeatureData.
    /// </summary>
    public class FeatureLibraryFeatureData : SWSDKObject<ILibraryFeatureData>
    {
        public FeatureLibraryFeatureData(ILibraryFeatureData model) : base(model)
        {
        }
    }
   
    /// <summary>
    /// The type argument carries the 2 suffix, so callers must pass an object typed as
    /// IVariableFilletFeatureData2. The rib, revolve, chamfer, hole wizard, hole series, simple
    /// fillet, draft, dome and extrude wrappers below take suffixed interfaces in the same way.
    /// </summary>
    public class FeatureVariableFilletData : SWSDKObject<IVariableFilletFeatureData2>
    {
        public FeatureVariableFilletData(IVariableFilletFeatureData2 model) : base(model)
        {
        }
    }

    public class FeatureThickenData : SWSDKObject<IThickenFeatureData>
    {
        public FeatureThickenData(IThickenFeatureData model) : base(model)
        {
        }
    }
    
    public class FeatureTablePatternData : SWSDKObject<ITablePatternFeatureData>
    {
        public FeatureTablePatternData(ITablePatternFeatureData model) : base(model)
        {
        }
    }

    public class FeatureSweepData : SWSDKObject<ISweepFeatureData>
    {
        public FeatureSweepData(ISweepFeatureData model) : base(model)
        {
        }
    }

    public class FeatureSplitBodyData : SWSDKObject<ISplitBodyFeatureData>
    {
        public FeatureSplitBodyData(ISplitBodyFeatureData model) : base(model)
        {
        }
    }

    public class FeatureShellData : SWSDKObject<IShellFeatureData>
    {
        public FeatureShellData(IShellFeatureData model) : base(model)
        {
        }
    }

    public class FeatureRipData : SWSDKObject<IRipFeatureData>
    {
        public FeatureRipData(IRipFeatureData model) : base(model)
        {
        }
    }

    public class FeatureRibData : SWSDKObject<IRibFeatureData2>
    {
        public FeatureRibData(IRibFeatureData2 model) : base(model)
        {
        }
    }

    public class FeatureRevolveData : SWSDKObject<IRevolveFeatureData2>
    {
        public FeatureRevolveData(IRevolveFeatureData2 model) : base(model)
        {
        }
    }

    public class FeatureReplaceFaceData : SWSDKObject<IReplaceFaceFeatureData>
    {
        public FeatureReplaceFaceData(IReplaceFaceFeatureData model) : base(model)
        {
        }
    }

    public class FeatureMoveCopyBodyData : SWSDKObject<IMoveCopyBodyFeatureData>
    {
        public FeatureMoveCopyBodyData(IMoveCopyBodyFeatureData model) : base(model)
        {
        }
    }
    
    /// <summary>
    /// The mirror part, mirror solid and mirror pattern wrappers are three separate classes over
    /// three separate interfaces. An instance of one cannot stand in for another without a cast.
    /// </summary>
    public class FeatureMirrorPartData : SWSDKObject<IMirrorPartFeatureData>
    {
        public FeatureMirrorPartData(IMirrorPartFeatureData model) : base(model)
        {
        }
    }

    public class FeatureMirrorSolidData : SWSDKObject<IMirrorSolidFeatureData>
    {
        public FeatureMirrorSolidData(IMirrorSolidFeatureData model) : base(model)
        {
        }
    }

    public class FeatureMirrorPatternData : SWSDKObject<IMirrorPatternFeatureData>
    {
        public FeatureMirrorPatternData(IMirrorPatternFeatureData model) : base(model)
        {
        }
    }
     
    /// <summary>
    /// The macro-feature data is wrapped exactly like the built-in feature types, with no extra
    /// handling or members here.
    /// </summary>
    public class FeatureMacroData : SWSDKObject<IMacroFeatureData>
    {
        public FeatureMacroData(IMacroFeatureData model) : base(model)
        {
        }
    }

    public class FeatureLinearPatternData : SWSDKObject<ILinearPatternFeatureData>
    {
        public FeatureLinearPatternData(ILinearPatternFeatureData model) : base(model)
        {
        }
    }

    /// <summary>
    /// The local linear, local curve and local circular pattern wrappers take their own interfaces.
    /// These are distinct C# types from ILinearPatternFeatureData and ICircularPatternFeatureData,
    /// so passing one where the other is expected needs an explicit cast.
    /// </summary>
    public class FeatureLocalLinearPatternData : SWSDKObject<ILocalLinearPatternFeatureData>
    {
        public FeatureLocalLinearPatternData(ILocalLinearPatternFeatureData model) : base(model)
        {
        }
    }

    public class FeatureLocalCurvePatternData : SWSDKObject<ILocalCurvePatternFeatureData>
    {
        public FeatureLocalCurvePatternData(ILocalCurvePatternFeatureData model) : base(model)
        {
        }
    }

    public class FeatureLocalCircularPatternData : SWSDKObject<ILocalCircularPatternFeatureData>
    {
        public FeatureLocalCircularPatternData(ILocalCircularPatternFeatureData model) : base(model)
        {
        }
    }

    public class FeatureCosmeticThreadData : SWSDKObject<ICosmeticThreadFeatureData>
    {
        public FeatureCosmeticThreadData(ICosmeticThreadFeatureData model) : base(model)
        {
        }
    }

    public class FeatureCombineBodiesData : SWSDKObject<ICombineBodiesFeatureData>
    {
        public FeatureCombineBodiesData(ICombineBodiesFeatureData model) : base(model)
        {
        }
    }
   
    public class FeatureChamferData : SWSDKObject<IChamferFeatureData2>
    {
        public FeatureChamferData(IChamferFeatureData2 model) : base(model)
        {
        }
    }

    public class FeatureCircularPatternData : SWSDKObject<ICircularPatternFeatureData>
    {
        public FeatureCircularPatternData(ICircularPatternFeatureData model) : base(model)
        {
        }
    }

    public class FeatureCurveDrivenPatternData : SWSDKObject<ICurveDrivenPatternFeatureData>
    {
        public FeatureCurveDrivenPatternData(ICurveDrivenPatternFeatureData model) : base(model)
        {
        }
    }
    
    public class FeatureDimPatternData : SWSDKObject<IDimPatternFeatureData>
    {
        public FeatureDimPatternData(IDimPatternFeatureData model) : base(model)
        {
        }
    }

    public class FeatureDerivedPatternData : SWSDKObject<IDerivedPatternFeatureData>
    {
        public FeatureDerivedPatternData(IDerivedPatternFeatureData model) : base(model)
        {
        }
    }

    public class FeatureDeleteFaceData : SWSDKObject<IDeleteFaceFeatureData>
    {
        public FeatureDeleteFaceData(IDeleteFaceFeatureData model) : base(model)
        {
        }
    }

    public class FeatureDeleteBodyData : SWSDKObject<IDeleteBodyFeatureData>
    {
        public FeatureDeleteBodyData(IDeleteBodyFeatureData model) : base(model)
        {
        }
    }
   
    /// <summary>
    /// The word order in the class name, HoleWizard, is the reverse of the wrapped interface
    /// IWizardHoleFeatureData2. A search by the interface name will not match this class name.
    /// </summary>
    public class FeatureHoleWizardData : SWSDKObject<IWizardHoleFeatureData2>
    {
        public FeatureHoleWizardData(IWizardHoleFeatureData2 model) : base(model)
        {
        }
    }

    /// <summary>
    /// Hole series data is wrapped through its suffixed interface, IHoleSeriesFeatureData2, so an
    /// object held under another interface type must be cast before it can be passed in.
    /// </summary>
    public class FeatureHoleSeriesData : SWSDKObject<IHoleSeriesFeatureData2>
    {
        public FeatureHoleSeriesData(IHoleSeriesFeatureData2 model) : base(model)
        {
        }
    }

    public class FeatureHelixData : SWSDKObject<IHelixFeatureData>
    {
        public FeatureHelixData(IHelixFeatureData model) : base(model)
        {
        }
    }

    public class FeatureChainPatternData : SWSDKObject<IChainPatternFeatureData>
    {
        public FeatureChainPatternData(IChainPatternFeatureData model) : base(model)
        {
        }
    }

    public class FeatureSimpleFilletData : SWSDKObject<ISimpleFilletFeatureData2>
    {
        public FeatureSimpleFilletData(ISimpleFilletFeatureData2 model) : base(model)
        {
        }
    }

    public class FeatureWrapSketchData : SWSDKObject<IWrapSketchFeatureData>
    {
        public FeatureWrapSketchData(IWrapSketchFeatureData model) : base(model)
        {
        }
    }
    
    public class FeatureHealEdgesData : SWSDKObject<IHealEdgesFeatureData>
    {
        public FeatureHealEdgesData(IHealEdgesFeatureData model) : base(model)
        {
        }
    }

    public class FeatureDraftData : SWSDKObject<IDraftFeatureData2>
    {
        public FeatureDraftData(IDraftFeatureData2 model) : base(model)
        {
        }
    }

    public class FeatureDomeData : SWSDKObject<IDomeFeatureData2>
    {
        public FeatureDomeData(IDomeFeatureData2 model) : base(model)
        {
        }
    }

    public class FeatureSaveBodyData : SWSDKObject<ISaveBodyFeatureData>
    {
        public FeatureSaveBodyData(ISaveBodyFeatureData model) : base(model)
        {
        }
    }

    public class FeatureLoftData : SWSDKObject<ILoftFeatureData>
    {
        public FeatureLoftData(ILoftFeatureData model) : base(model)
        {
        }
    }

    /// <summary>
    /// Extrude data uses IExtrudeFeatureData2. Code that creates this wrapper must supply that
    /// exact interface, whatever type the feature object was first obtained as.
    /// </summary>
    public class FeatureExtrudeData : SWSDKObject<IExtrudeFeatureData2>
    {
        public FeatureExtrudeData(IExtrudeFeatureData2 model) : base(model)
        {
        }
    }
   
    public class FeatureFillPatternData : SWSDKObject<IFillPatternFeatureData>
    {
        public FeatureFillPatternData(IFillPatternFeatureData model) : base(model)
        {
        }
    }

    public class FeatureSmartComponentData : SWSDKObject<ISmartComponentFeatureData>
    {
        public FeatureSmartComponentData(ISmartComponentFeatureData model) : base(model)
        {
        }
    }

    /// <summary>
    /// The class is public and not sealed, so code outside this assembly can derive from it to add
    /// members on top of those inherited from SWSDKObject.
    /// </summary>
    public class FeatureBrokenOutSectionData : SWSDKObject<IBrokenOutSectionFeatureData>
    {
        public FeatureBrokenOutSectionData(IBrokenOutSectionFeatureData model) : base(model)
        {
        }
    }
}
