// Stand-in for SolidWorks' interop assemblies (SolidWorks cannot run here): the feature and
// feature-data interfaces that the SDK wraps, of which the project calls no member.
namespace SolidWorks.Interop.sldworks
{
    /// <summary>
    /// Every interface in this stub is empty, while the SolidWorks ones declare the members of each
    /// object, so a call to any member fails to compile against these.
    /// </summary>
    public interface IAttribute { }
    public interface IBodyFolder { }
    public interface IBomFeature { }
    public interface IBrokenOutSectionFeatureData { }
    public interface ICamera { }
    public interface ICavityFeatureData { }
    public interface IChainPatternFeatureData { }
    public interface IChamferFeatureData2 { }
    public interface ICircularPatternFeatureData { }
    public interface ICombineBodiesFeatureData { }
    public interface ICommentFolder { }
    public interface ICosmeticThreadFeatureData { }
    public interface ICosmeticWeldBeadFolder { }
    public interface ICurveDrivenPatternFeatureData { }
    public interface IDeleteBodyFeatureData { }
    public interface IDeleteFaceFeatureData { }
    public interface IDerivedPartFeatureData { }
    public interface IDerivedPatternFeatureData { }
    public interface IDetailCircle { }
    public interface IDimPatternFeatureData { }
    public interface IDomeFeatureData2 { }
    public interface IDrSection { }
    public interface IDraftFeatureData2 { }
    public interface IExtrudeFeatureData2 { }
    public interface IFeatureFolder { }
    public interface IFillPatternFeatureData { }
    public interface IFreePointCurveFeatureData { }
    public interface IHealEdgesFeatureData { }
    public interface IHelixFeatureData { }
    public interface IHoleSeriesFeatureData2 { }
    public interface IIndentFeatureData { }
    public interface IIntersectFeatureData { }
    public interface ILibraryFeatureData { }
    public interface ILight { }
    public interface ILinearPatternFeatureData { }
    public interface ILocalCircularPatternFeatureData { }
    public interface ILocalCurvePatternFeatureData { }
    public interface ILocalLinearPatternFeatureData { }
    public interface ILoftFeatureData { }
    public interface IMacroFeatureData { }
    public interface IMate2 { }
    public interface IMateReference { }
    public interface IMirrorPartFeatureData { }
    public interface IMirrorPatternFeatureData { }
    public interface IMirrorSolidFeatureData { }
    public interface IMoveCopyBodyFeatureData { }
    public interface IRefAxis { }
    public interface IRefPlane { }
    public interface IRefPoint { }
    public interface IReferenceCurve { }
    public interface IReplaceFaceFeatureData { }
    public interface IRevolveFeatureData2 { }
    public interface IRibFeatureData2 { }
    public interface IRipFeatureData { }
    public interface ISaveBodyFeatureData { }
    public interface IScaleFeatureData { }
    public interface ISensor { }
    public interface IShellFeatureData { }
    public interface ISimpleFilletFeatureData2 { }
    public interface ISketch { }
    public interface ISketchBlockDefinition { }
    public interface ISketchBlockInstance { }
    public interface ISketchPicture { }
    public interface ISmartComponentFeatureData { }
    public interface ISplitBodyFeatureData { }
    public interface ISurfaceExtendFeatureData { }
    public interface ISweepFeatureData { }
    public interface ITableAnchor { }
    public interface ITablePatternFeatureData { }
    public interface IThickenFeatureData { }
    public interface IToolingSplitFeatureData { }
    public interface IVariableFilletFeatureData2 { }
    public interface IWizardHoleFeatureData2 { }
    public interface IWrapSketchFeatureData { }
    public interface Feature { }
    public interface DrawingDoc { }
}

namespace SolidWorks.Interop.swmotionstudy
{
    /// <summary>
    /// Empty as well, unlike the SolidWorks motion study results interface.
    /// </summary>
    public interface IMotionStudyResults { }
}
