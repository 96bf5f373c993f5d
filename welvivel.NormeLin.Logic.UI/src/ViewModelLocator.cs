/*
 * Exposes the application's view models to XAML through one object whose properties each return a
 * single shared instance from the MVVM Light container. The constructor first points
 * CommonServiceLocator at SimpleIoc.Default. It then registers the data models, the window-level
 * view models and the per-family tab view models as concrete classes. Every property getter
 * resolves its type through ServiceLocator.Current, so the first read builds the object and
 * injects its registered constructor parameters, and later reads return that same instance. The
 * namespace aliases let families reuse identical short type names such as SystemTabViewModel, so
 * each registration and getter must name the alias of its own family.
 */
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.ViewModels.Windows;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using NORSATRA = welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA;
using ZENNEREL = welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL;
using TELVILIO035 = welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVILIO035;
using DALBEZA = welvivel.NormeLin.Logic.UI.ViewModels.Modules.DALBEZA;
using CALVOZA = welvivel.NormeLin.Logic.UI.ViewModels.Modules.CALVOZA;
using SOLTALOR = welvivel.NormeLin.Logic.UI.ViewModels.Modules.SOLTALOR;
using JALNOTRO = welvivel.NormeLin.Logic.UI.ViewModels.Modules.JALNOTRO;
using OBVOVEX = welvivel.NormeLin.Logic.UI.ViewModels.Modules.OBVOVEX;
using TELVALOR = welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR;
using ZALTERIO = welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZALTERIO;
using ES9006 = welvivel.NormeLin.Logic.UI.ViewModels.Modules.ES9006;
using ES9018 = welvivel.NormeLin.Logic.UI.ViewModels.Modules.ES9018;
using ES9038 = welvivel.NormeLin.Logic.UI.ViewModels.Modules.ES9038;
using PELDANEX = welvivel.NormeLin.Logic.UI.ViewModels.Modules.PELDANEX;
using TELNOBEX = welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELNOBEX;

namespace welvivel.NormeLin.Logic.UI
{
    /// <summary>
    /// Holds no fields of its own. Everything it returns lives in the process-wide
    /// SimpleIoc.Default container, so discarding a locator instance releases no view model.
    /// </summary>
    public class ViewModelLocator
    {
        /// <summary>
        /// Registration order does not control construction. SimpleIoc builds each instance lazily
        /// on the first GetInstance call and injects registered constructor parameters then. Moving
        /// lines within this block is therefore harmless, but every type a constructor needs must
        /// be registered somewhere in it. SimpleIoc.Default is process-wide, and registering the
        /// same type again does nothing. If a second ViewModelLocator is created, for example when
        /// XAML declares it again, it shares the instances of the first.
        /// </summary>
        public ViewModelLocator()
        {
            // Every getter below reads ServiceLocator.Current, which can only resolve once a
            // provider has been set, so this line has to run before the first property read. The
            // lambda hands back SimpleIoc.Default on each call, so a second locator that sets it
            // again still points at the same container.
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

            if (GalaSoft.MvvmLight.ViewModelBase.IsInDesignModeStatic)
            { }
            // Models are registered as plain classes under the default key, so the container keeps
            // one instance of each. Any view model whose constructor declares one of these types
            // receives that shared instance, and state written through it by one view model is
            // seen by every other holder of it.
            SimpleIoc.Default.Register<ConfigurationModel>();
            SimpleIoc.Default.Register<I2CRegisterModel>();
            SimpleIoc.Default.Register<LogicCoreModel>();
            SimpleIoc.Default.Register<RegisterListModel>();

            // Main, Settings and StatusBar have properties further down. ToolsViewModel and the
            // TELVILIO, ZENNEREL and ES window-level view models registered after it have no
            // property in this class, so they can only be obtained by asking the container
            // directly.
            SimpleIoc.Default.Register<MainViewModel>();
            SimpleIoc.Default.Register<SettingsViewModel>();
            SimpleIoc.Default.Register<StatusBarViewModel>();
            SimpleIoc.Default.Register<ToolsViewModel>();
            // The numbers in these names recur as suffixes on the tab properties below. For
            // example, 057 appears on ReadWriteTab057, which resolves a DALBEZA type, so the
            // suffix, not the alias name, links a tab to its number.
            SimpleIoc.Default.Register<TELVILIO014ViewModel>();
            SimpleIoc.Default.Register<ZENNERELViewModel>();
            SimpleIoc.Default.Register<TELVILIO035ViewModel>();
            SimpleIoc.Default.Register<TELVILIO057ViewModel>();
            SimpleIoc.Default.Register<TELVILIO071ViewModel>();
            SimpleIoc.Default.Register<TELVILIO076ViewModel>();
            SimpleIoc.Default.Register<TELVILIO079ViewModel>();
            SimpleIoc.Default.Register<TELVILIO080ViewModel>();
            SimpleIoc.Default.Register<TELVILIO081ViewModel>();
            SimpleIoc.Default.Register<TELVILIO084ViewModel>();
            SimpleIoc.Default.Register<ES9006ViewModel>();
            SimpleIoc.Default.Register<ES9018ViewModel>();
            SimpleIoc.Default.Register<ES9038ViewModel>();
            SimpleIoc.Default.Register<TELVILIO086ViewModel>();
            SimpleIoc.Default.Register<TELVILIO089ViewModel>();
            // The alias makes these NORSATRA types distinct from the ZENNEREL tabs of the same
            // short name that follow. A view reaches a type by binding only if it has a getter
            // below, and a getter's resolve fails when the property is read unless its type is
            // registered here.
            SimpleIoc.Default.Register<NORSATRA.SystemTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.GPIOTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.DACTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.ADCTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.AmpTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.ClassGTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.MUXTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.JDETTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.PLLTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.ASPTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.PWMTabViewModel>();
            SimpleIoc.Default.Register<NORSATRA.VirtualTabViewModel>();
            // This family has one more tab than the NORSATRA family above, AnalogTabViewModel. It is
            // registered and exposed only for this family.
            SimpleIoc.Default.Register<ZENNEREL.SystemTabViewModel>();
            // The ZENNEREL tabs are listed in a different order from the NORSATRA ones, with
            // ClassG and Amp before DAC and ADC. Because nothing is built until it is requested,
            // this order changes nothing.
            SimpleIoc.Default.Register<ZENNEREL.GPIOTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.ClassGTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.AmpTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.DACTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.ADCTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.MUXTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.JDETTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.PLLTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.ASPTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.PWMTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.AnalogTabViewModel>();
            SimpleIoc.Default.Register<ZENNEREL.VirtualTabViewModel>();
            // TELVILIO035 and DALBEZA each declare a ReadWriteTabViewModel, and the alias decides
            // which of the two is registered on each line, giving two separate types and two
            // separate instances.
            SimpleIoc.Default.Register<TELVILIO035.ReadWriteTabViewModel>();
            SimpleIoc.Default.Register<DALBEZA.ReadWriteTabViewModel>();
            // CALVOZA and TELVALOR, further down, both have an HPA tab. The alias keeps their
            // types apart, so the container holds one instance per family rather than one shared
            // by both.
            SimpleIoc.Default.Register<CALVOZA.SystemTabViewModel>();
            SimpleIoc.Default.Register<CALVOZA.GPIOTabViewModel>();
            SimpleIoc.Default.Register<CALVOZA.HPATabViewModel>();
            SimpleIoc.Default.Register<CALVOZA.DACTabViewModel>();
            SimpleIoc.Default.Register<CALVOZA.ADCTabViewModel>();
            SimpleIoc.Default.Register<CALVOZA.JDETTabViewModel>();
            SimpleIoc.Default.Register<CALVOZA.PLLTabViewModel>();
            // SOLTALOR registers DelayLine before PLL, while its getters list PLL first.
            // Registration order and property order are independent of each other.
            SimpleIoc.Default.Register<SOLTALOR.SystemTabViewModel>();
            SimpleIoc.Default.Register<SOLTALOR.GPIOTabViewModel>();
            SimpleIoc.Default.Register<SOLTALOR.ADCTabViewModel>();
            SimpleIoc.Default.Register<SOLTALOR.DelayLineTabViewModel>();
            SimpleIoc.Default.Register<SOLTALOR.PLLTabViewModel>();
            SimpleIoc.Default.Register<SOLTALOR.ASPTabViewModel>();
            SimpleIoc.Default.Register<SOLTALOR.ReadOnlyTabViewModel>();
            // JALNOTRO has a single read-write tab and is exposed as ReadWriteTab079.
            SimpleIoc.Default.Register<JALNOTRO.ReadWriteTabViewModel>();
            // OBVOVEX, TELVALOR, ZALTERIO and SOLTALOR each register a ReadOnly tab. Each alias
            // yields its own ReadOnlyTabViewModel type and therefore its own instance.
            SimpleIoc.Default.Register<OBVOVEX.SystemTabViewModel>();
            SimpleIoc.Default.Register<OBVOVEX.GPIOTabViewModel>();
            SimpleIoc.Default.Register<OBVOVEX.DACTabViewModel>();
            SimpleIoc.Default.Register<OBVOVEX.PLLTabViewModel>();
            SimpleIoc.Default.Register<OBVOVEX.ReadOnlyTabViewModel>();
            // Of all the families here, only TELVALOR registers a USB tab. PWM and Virtual tabs
            // appear only here, under NORSATRA and under ZENNEREL.
            SimpleIoc.Default.Register<TELVALOR.SystemTabViewModel>();
            SimpleIoc.Default.Register<TELVALOR.GPIOTabViewModel>();
            SimpleIoc.Default.Register<TELVALOR.HPATabViewModel>();
            SimpleIoc.Default.Register<TELVALOR.DACTabViewModel>();
            SimpleIoc.Default.Register<TELVALOR.ADCTabViewModel>();
            SimpleIoc.Default.Register<TELVALOR.JDETTabViewModel>();
            SimpleIoc.Default.Register<TELVALOR.PLLTabViewModel>();
            SimpleIoc.Default.Register<TELVALOR.PWMTabViewModel>();
            SimpleIoc.Default.Register<TELVALOR.USBTabViewModel>();
            SimpleIoc.Default.Register<TELVALOR.VirtualTabViewModel>();
            SimpleIoc.Default.Register<TELVALOR.ReadOnlyTabViewModel>();
            SimpleIoc.Default.Register<ZALTERIO.SystemTabViewModel>();
            SimpleIoc.Default.Register<ZALTERIO.GPIOTabViewModel>();
            SimpleIoc.Default.Register<ZALTERIO.DACTabViewModel>();
            SimpleIoc.Default.Register<ZALTERIO.PLLTabViewModel>();
            SimpleIoc.Default.Register<ZALTERIO.ReadOnlyTabViewModel>();
            // PELDANEX and TELNOBEX carry Readback and FPGA tabs and register no ReadOnly tab.
            SimpleIoc.Default.Register<PELDANEX.SystemTabViewModel>();
            SimpleIoc.Default.Register<PELDANEX.GPIOTabViewModel>();
            SimpleIoc.Default.Register<PELDANEX.ADCTabViewModel>();
            SimpleIoc.Default.Register<PELDANEX.PLLTabViewModel>();
            SimpleIoc.Default.Register<PELDANEX.ReadbackTabViewModel>();
            SimpleIoc.Default.Register<PELDANEX.FPGATabViewModel>();
            SimpleIoc.Default.Register<TELNOBEX.SystemTabViewModel>();
            SimpleIoc.Default.Register<TELNOBEX.GPIOTabViewModel>();
            SimpleIoc.Default.Register<TELNOBEX.DACTabViewModel>();
            SimpleIoc.Default.Register<TELNOBEX.ReadbackTabViewModel>();
            SimpleIoc.Default.Register<TELNOBEX.FPGATabViewModel>();
            // These tab types come from the ES9006, ES9018 and ES9038 namespaces and are separate
            // from the ES9006ViewModel, ES9018ViewModel and ES9038ViewModel registered among the
            // window-level view models, so resolving one never yields the other.
            SimpleIoc.Default.Register<ES9006.ReadWriteTabViewModel>();
            SimpleIoc.Default.Register<ES9018.ReadWriteTabViewModel>();
            SimpleIoc.Default.Register<ES9038.ReadWriteTabViewModel>();
        }

        /// <summary>
        /// The first read constructs MainViewModel and passes in any registered models its
        /// constructor declares. Every later read returns that same object, so all bindings to Main
        /// share its state.
        /// </summary>
        public MainViewModel Main
        {
            get
            {
                // If MainViewModel's constructor asks for a type that was never registered, the
                // container cannot supply it and this call throws instead of returning null.
                return ServiceLocator.Current.GetInstance<MainViewModel>();
            }
        }

        /// <summary>
        /// Every reader gets the same instance, so a change made through one binding to Settings is
        /// visible wherever else this property is bound.
        /// </summary>
        public SettingsViewModel Settings
        {
            get
            {
                return ServiceLocator.Current.GetInstance<SettingsViewModel>();
            }
        }

        public StatusBarViewModel StatusBar
        {
            get
            {
                // Returns the container's single StatusBarViewModel. It is built on the first read
                // of this property, not in the locator's constructor.
                return ServiceLocator.Current.GetInstance<StatusBarViewModel>();
            }
        }

        /// <summary>
        /// Property names join the tab name with the family's number, such as SystemTab014 for
        /// NORSATRA. Bindings find a view model by this name in path strings, which the compiler does
        /// not check. Renaming a property breaks those bindings silently at run time rather than at
        /// build time.
        /// </summary>
        public NORSATRA.SystemTabViewModel SystemTab014
        {
            get
            {
                // Resolves through the NORSATRA alias. SystemTab014_U below uses the same short
                // type name under ZENNEREL and returns a different object.
                return ServiceLocator.Current.GetInstance<NORSATRA.SystemTabViewModel>();
            }
        }

        public NORSATRA.GPIOTabViewModel GPIOTab014
        {
            get
            {
                return ServiceLocator.Current.GetInstance<NORSATRA.GPIOTabViewModel>();
            }
        }

        public NORSATRA.DACTabViewModel DACTab014
        {
            get
            {
                return ServiceLocator.Current.GetInstance<NORSATRA.DACTabViewModel>();
            }
        }

        public NORSATRA.ADCTabViewModel ADCTab014
        {
            get
            {
                return ServiceLocator.Current.GetInstance<NORSATRA.ADCTabViewModel>();
            }
        }

        public NORSATRA.AmpTabViewModel AmpTab014
        {
            get
            {
                return ServiceLocator.Current.GetInstance<NORSATRA.AmpTabViewModel>();
            }
        }

        public NORSATRA.ClassGTabViewModel ClassGTab014
        {
            get
            {
                return ServiceLocator.Current.GetInstance<NORSATRA.ClassGTabViewModel>();
            }
        }

        public NORSATRA.MUXTabViewModel MUXTab014
        {
            get
            {
                return ServiceLocator.Current.GetInstance<NORSATRA.MUXTabViewModel>();
            }
        }

        public NORSATRA.JDETTabViewModel JDETTab014
        {
            get
            {
                return ServiceLocator.Current.GetInstance<NORSATRA.JDETTabViewModel>();
            }
        }

        public NORSATRA.PLLTabViewModel PLLTab014
        {
            get
            {
                return ServiceLocator.Current.GetInstance<NORSATRA.PLLTabViewModel>();
            }
        }

        public NORSATRA.ASPTabViewModel ASPTab014
        {
            get
            {
                return ServiceLocator.Current.GetInstance<NORSATRA.ASPTabViewModel>();
            }
        }

        public NORSATRA.PWMTabViewModel PWMTab014
        {
            get
            {
                return ServiceLocator.Current.GetInstance<NORSATRA.PWMTabViewModel>();
            }
        }

        public NORSATRA.VirtualTabViewModel VirtualTab014
        {
            get
            {
                // Last of the NORSATRA tabs. Adding a tab to this family takes both a getter in
                // this group and a matching registration in the constructor.
                return ServiceLocator.Current.GetInstance<NORSATRA.VirtualTabViewModel>();
            }
        }

        /// <summary>
        /// The _U suffix keeps these property names apart from the NORSATRA ones above. Without it
        /// the two sets would collide, because their type short names are identical.
        /// </summary>
        public ZENNEREL.SystemTabViewModel SystemTab014_U
        {
            get
            {
                // This name differs from SystemTab014 only by its suffix. A binding path that
                // drops _U gets no error and binds to the NORSATRA instance instead.
                return ServiceLocator.Current.GetInstance<ZENNEREL.SystemTabViewModel>();
            }
        }

        public ZENNEREL.GPIOTabViewModel GPIOTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.GPIOTabViewModel>();
            }
        }

        public ZENNEREL.DACTabViewModel DACTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.DACTabViewModel>();
            }
        }

        public ZENNEREL.ADCTabViewModel ADCTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.ADCTabViewModel>();
            }
        }

        public ZENNEREL.AmpTabViewModel AmpTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.AmpTabViewModel>();
            }
        }

        public ZENNEREL.ClassGTabViewModel ClassGTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.ClassGTabViewModel>();
            }
        }

        public ZENNEREL.MUXTabViewModel MUXTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.MUXTabViewModel>();
            }
        }

        public ZENNEREL.JDETTabViewModel JDETTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.JDETTabViewModel>();
            }
        }

        public ZENNEREL.PLLTabViewModel PLLTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.PLLTabViewModel>();
            }
        }

        public ZENNEREL.ASPTabViewModel ASPTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.ASPTabViewModel>();
            }
        }

        public ZENNEREL.PWMTabViewModel PWMTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.PWMTabViewModel>();
            }
        }

        public ZENNEREL.AnalogTabViewModel AnalogTab014_U
        {
            get
            {
                // Built only when a view first reads this path. Until then no AnalogTabViewModel
                // exists in the container, even though its type is registered.
                return ServiceLocator.Current.GetInstance<ZENNEREL.AnalogTabViewModel>();
            }
        }

        public ZENNEREL.VirtualTabViewModel VirtualTab014_U
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZENNEREL.VirtualTabViewModel>();
            }
        }

        public TELVILIO035.ReadWriteTabViewModel ReadWriteTab035
        {
            get
            {
                // Here the alias and the number agree. In the next property they differ.
                return ServiceLocator.Current.GetInstance<TELVILIO035.ReadWriteTabViewModel>();
            }
        }

        public DALBEZA.ReadWriteTabViewModel ReadWriteTab057
        {
            get
            {
                // The 057 suffix comes from the family number, while the type comes from the
                // DALBEZA alias. Only these getters and their registrations fix that pairing.
                return ServiceLocator.Current.GetInstance<DALBEZA.ReadWriteTabViewModel>();
            }
        }

        public CALVOZA.SystemTabViewModel SystemTab071
        {
            get
            {
                // In this group the 071 suffix always resolves a CALVOZA type.
                return ServiceLocator.Current.GetInstance<CALVOZA.SystemTabViewModel>();
            }
        }

        public CALVOZA.GPIOTabViewModel GPIOTab071
        {
            get
            {
                return ServiceLocator.Current.GetInstance<CALVOZA.GPIOTabViewModel>();
            }
        }

        public CALVOZA.HPATabViewModel HPATab071
        {
            get
            {
                // TELVALOR's HPATab081 returns a separate instance of a separate type, so settings
                // on one HPA tab do not appear on the other.
                return ServiceLocator.Current.GetInstance<CALVOZA.HPATabViewModel>();
            }
        }

        public CALVOZA.DACTabViewModel DACTab071
        {
            get
            {
                return ServiceLocator.Current.GetInstance<CALVOZA.DACTabViewModel>();
            }
        }

        public CALVOZA.ADCTabViewModel ADCTab071
        {
            get
            {
                return ServiceLocator.Current.GetInstance<CALVOZA.ADCTabViewModel>();
            }
        }

        public CALVOZA.JDETTabViewModel JDETTab071
        {
            get
            {
                return ServiceLocator.Current.GetInstance<CALVOZA.JDETTabViewModel>();
            }
        }

        public CALVOZA.PLLTabViewModel PLLTab071
        {
            get
            {
                return ServiceLocator.Current.GetInstance<CALVOZA.PLLTabViewModel>();
            }
        }

        public SOLTALOR.SystemTabViewModel SystemTab076
        {
            get
            {
                // In this group the 076 suffix resolves SOLTALOR types.
                return ServiceLocator.Current.GetInstance<SOLTALOR.SystemTabViewModel>();
            }
        }

        public SOLTALOR.GPIOTabViewModel GPIOTab076
        {
            get
            {
                return ServiceLocator.Current.GetInstance<SOLTALOR.GPIOTabViewModel>();
            }
        }

        public SOLTALOR.ADCTabViewModel ADCTab076
        {
            get
            {
                return ServiceLocator.Current.GetInstance<SOLTALOR.ADCTabViewModel>();
            }
        }

        public SOLTALOR.PLLTabViewModel PLLTab076
        {
            get
            {
                return ServiceLocator.Current.GetInstance<SOLTALOR.PLLTabViewModel>();
            }
        }

        public SOLTALOR.DelayLineTabViewModel DelayLineTab076
        {
            get
            {
                // Only SOLTALOR registers a DelayLine tab, so this is the only property of that
                // kind.
                return ServiceLocator.Current.GetInstance<SOLTALOR.DelayLineTabViewModel>();
            }
        }

        public SOLTALOR.ASPTabViewModel ASPTab076
        {
            get
            {
                return ServiceLocator.Current.GetInstance<SOLTALOR.ASPTabViewModel>();
            }
        }

        public SOLTALOR.ReadOnlyTabViewModel ReadOnlyTab076
        {
            get
            {
                // Resolves SOLTALOR's own ReadOnlyTabViewModel, not the OBVOVEX, TELVALOR or
                // ZALTERIO type of the same short name.
                return ServiceLocator.Current.GetInstance<SOLTALOR.ReadOnlyTabViewModel>();
            }
        }

        public JALNOTRO.ReadWriteTabViewModel ReadWriteTab079
        {
            get
            {
                // The 079 suffix resolves the JALNOTRO read-write tab.
                return ServiceLocator.Current.GetInstance<JALNOTRO.ReadWriteTabViewModel>();
            }
        }

        public OBVOVEX.SystemTabViewModel SystemTab080
        {
            get
            {
                // In this group the 080 suffix resolves OBVOVEX types.
                return ServiceLocator.Current.GetInstance<OBVOVEX.SystemTabViewModel>();
            }
        }

        public OBVOVEX.GPIOTabViewModel GPIOTab080
        {
            get
            {
                return ServiceLocator.Current.GetInstance<OBVOVEX.GPIOTabViewModel>();
            }
        }

        public OBVOVEX.DACTabViewModel DACTab080
        {
            get
            {
                return ServiceLocator.Current.GetInstance<OBVOVEX.DACTabViewModel>();
            }
        }

        public OBVOVEX.PLLTabViewModel PLLTab080
        {
            get
            {
                return ServiceLocator.Current.GetInstance<OBVOVEX.PLLTabViewModel>();
            }
        }

        public OBVOVEX.ReadOnlyTabViewModel ReadOnlyTab080
        {
            get
            {
                return ServiceLocator.Current.GetInstance<OBVOVEX.ReadOnlyTabViewModel>();
            }
        }

        public TELVALOR.SystemTabViewModel SystemTab081
        {
            get
            {
                // In this group the 081 suffix resolves TELVALOR types.
                return ServiceLocator.Current.GetInstance<TELVALOR.SystemTabViewModel>();
            }
        }

        public TELVALOR.GPIOTabViewModel GPIOTab081
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELVALOR.GPIOTabViewModel>();
            }
        }

        public TELVALOR.HPATabViewModel HPATab081
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELVALOR.HPATabViewModel>();
            }
        }

        public TELVALOR.DACTabViewModel DACTab081
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELVALOR.DACTabViewModel>();
            }
        }

        public TELVALOR.ADCTabViewModel ADCTab081
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELVALOR.ADCTabViewModel>();
            }
        }

        public TELVALOR.JDETTabViewModel JDETTab081
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELVALOR.JDETTabViewModel>();
            }
        }

        public TELVALOR.PLLTabViewModel PLLTab081
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELVALOR.PLLTabViewModel>();
            }
        }

        public TELVALOR.PWMTabViewModel PWMTab081
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELVALOR.PWMTabViewModel>();
            }
        }

        public TELVALOR.USBTabViewModel USBTab081
        {
            get
            {
                // The only property returning a USB tab, backed by the TELVALOR registration.
                return ServiceLocator.Current.GetInstance<TELVALOR.USBTabViewModel>();
            }
        }

        public TELVALOR.VirtualTabViewModel VirtualTab081
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELVALOR.VirtualTabViewModel>();
            }
        }

        public TELVALOR.ReadOnlyTabViewModel ReadOnlyTab081
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELVALOR.ReadOnlyTabViewModel>();
            }
        }

        public ZALTERIO.SystemTabViewModel SystemTab084
        {
            get
            {
                // In this group the 084 suffix resolves ZALTERIO types.
                return ServiceLocator.Current.GetInstance<ZALTERIO.SystemTabViewModel>();
            }
        }

        public ZALTERIO.GPIOTabViewModel GPIOTab084
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZALTERIO.GPIOTabViewModel>();
            }
        }

        public ZALTERIO.DACTabViewModel DACTab084
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZALTERIO.DACTabViewModel>();
            }
        }

        public ZALTERIO.PLLTabViewModel PLLTab084
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZALTERIO.PLLTabViewModel>();
            }
        }

        public ZALTERIO.ReadOnlyTabViewModel ReadOnlyTab084
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZALTERIO.ReadOnlyTabViewModel>();
            }
        }

        public PELDANEX.SystemTabViewModel SystemTab086
        {
            get
            {
                // In this group the 086 suffix resolves PELDANEX types.
                return ServiceLocator.Current.GetInstance<PELDANEX.SystemTabViewModel>();
            }
        }

        public PELDANEX.GPIOTabViewModel GPIOTab086
        {
            get
            {
                return ServiceLocator.Current.GetInstance<PELDANEX.GPIOTabViewModel>();
            }
        }

        public PELDANEX.ADCTabViewModel ADCTab086
        {
            get
            {
                return ServiceLocator.Current.GetInstance<PELDANEX.ADCTabViewModel>();
            }
        }

        public PELDANEX.PLLTabViewModel PLLTab086
        {
            get
            {
                return ServiceLocator.Current.GetInstance<PELDANEX.PLLTabViewModel>();
            }
        }

        public PELDANEX.ReadbackTabViewModel ReadbackTab086
        {
            get
            {
                // PELDANEX and TELNOBEX both name this tab Readback, so the number suffix is the
                // only thing that separates the two property names.
                return ServiceLocator.Current.GetInstance<PELDANEX.ReadbackTabViewModel>();
            }
        }

        public PELDANEX.FPGATabViewModel FPGATab086
        {
            get
            {
                return ServiceLocator.Current.GetInstance<PELDANEX.FPGATabViewModel>();
            }
        }

        public TELNOBEX.SystemTabViewModel SystemTab089
        {
            get
            {
                // In this group the 089 suffix resolves TELNOBEX types. This family has no PLL
                // tab, so no PLLTab089 property exists.
                return ServiceLocator.Current.GetInstance<TELNOBEX.SystemTabViewModel>();
            }
        }

        public TELNOBEX.GPIOTabViewModel GPIOTab089
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELNOBEX.GPIOTabViewModel>();
            }
        }

        public TELNOBEX.DACTabViewModel DACTab089
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELNOBEX.DACTabViewModel>();
            }
        }

        public TELNOBEX.ReadbackTabViewModel ReadbackTab089
        {
            get
            {
                return ServiceLocator.Current.GetInstance<TELNOBEX.ReadbackTabViewModel>();
            }
        }

        public TELNOBEX.FPGATabViewModel FPGATab089
        {
            get
            {
                // Last of the TELNOBEX tabs. Like ReadbackTab089, it is kept apart from the
                // PELDANEX property only by its suffix.
                return ServiceLocator.Current.GetInstance<TELNOBEX.FPGATabViewModel>();
            }
        }

        /// <summary>
        /// The 9xxx families use the number without the TELVILIO prefix as the property suffix, for
        /// example ReadWriteTab9006. A binding path must use that exact form.
        /// </summary>
        public ES9006.ReadWriteTabViewModel ReadWriteTab9006
        {
            get
            {
                // Returns the ES9006 namespace's tab view model, which is a separate type and a
                // separate instance from ES9006ViewModel.
                return ServiceLocator.Current.GetInstance<ES9006.ReadWriteTabViewModel>();
            }
        }

        public ES9018.ReadWriteTabViewModel ReadWriteTab9018
        {
            get
            {
                // Same pattern as ReadWriteTab9006, resolved through the ES9018 alias.
                return ServiceLocator.Current.GetInstance<ES9018.ReadWriteTabViewModel>();
            }
        }

        public ES9038.ReadWriteTabViewModel ReadWriteTab9038
        {
            get
            {
                // Last property. A new family needs its alias at the top of the file, its
                // registrations in the constructor and a getter like this one.
                return ServiceLocator.Current.GetInstance<ES9038.ReadWriteTabViewModel>();
            }
        }
    }
}
