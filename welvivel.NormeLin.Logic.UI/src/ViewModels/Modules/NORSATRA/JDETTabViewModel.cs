/*
 * Exposes the fields of the JDET register group and of a read-only register group in
 * Register014Bank as bindable properties for one UI tab. Every property is a thin pass-through:
 * its getter or setter calls one of four private helpers, which receive the calling property's
 * name through CallerMemberName and hand it to the shared I2CRegisterModel as the key for the
 * field. The view model stores no register values itself, so each get queries the model again.
 * Setters pass the value to the model first and then raise PropertyChanged, so bound views re-read
 * through the getter. Boolean properties map to 1 and 0, and int properties pass the raw field
 * value both ways.
 */
namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{
    using System;
    using System.Runtime.CompilerServices;
    using CommonServiceLocator;
    using welvivel.NormeLin.Logic.UI.Models;
    using welvivel.NormeLin.Logic.UI.Types;
    using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
    using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
    using GalaSoft.MvvmLight;

    // ReSharper disable MemberCanBePrivate.Global
    // ReSharper disable UnusedAutoPropertyAccessor.Global
    // ReSharper disable InconsistentNaming

    public class JDETTabViewModel : ViewModelBase
    {
        /* Fields */

        private I2CRegisterModel _i2CRegisterModel;
        private TELVILIO014ViewModel _telviLio014ViewModel;

        /* Constructors */

        public JDETTabViewModel()
        {
            // The model comes from the service locator, so this tab works on whatever
            // I2CRegisterModel instance the container returns. Every property below reads and
            // writes through it, so the container must be able to supply it when this constructor
            // runs.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _telviLio014ViewModel = ServiceLocator.Current.GetInstance<TELVILIO014ViewModel>();
            // Header label text. It is a plain auto-property with no change notification, so
            // assigning it after the view has bound does not update the display.
            this.REGISTER_112_NAME = "Register 112: MIC CONFIGURATION";

        }

        /* Properties */

        public string REGISTER_112_NAME { get; set; }

        /// <summary>
        /// Boolean pattern used by most properties here. The getter turns the model's int into true
        /// for any nonzero value and false for 0, and the setter writes 1 or 0. CallerMemberName
        /// makes the helper receive "PDB_IDAC_LOG" as the field key, so renaming the property
        /// changes the key passed to the model.
        /// </summary>
        public bool PDB_IDAC_LOG
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool PDB_IDAC_LIN
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool PDB_IDAC_REF
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool MIC_REG_PDB
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        /// <summary>
        /// Multi-bit field. The int goes to and from the model unchanged, and no range check on the
        /// value happens in this class.
        /// </summary>
        public int MIC_REG_GAIN
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public bool JDET_VTH
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_DFF_RB2
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_DFF_R1
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_GND_ENA
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_HOLD
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_COMP_BD
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_COMP_BM
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_COMP_IM
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool SEL_VREF
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool PDB_V2I_B
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool PDB_V2I_A
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool PDB_BIAS
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_INV_IMP_COMP
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool SEL_SW_JDET_TIP
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool SEL_SW_LEFT
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool SEL_SW_RIGHT
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        /// <summary>
        /// Same unconverted int pass-through as MIC_REG_GAIN, keyed by this property's name in the
        /// JDET layout.
        /// </summary>
        public int JDET_CLK_CTR_SEL
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public bool SEL_RLIM
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool SEL_BD
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool SEL_BM
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool SEL_MM
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool SEL_HM
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public int JDET_RAMP_SPEED
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public bool JDET_REF_INT_CLEAR
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_REF_INT_UP
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_REF_DAC_SEL
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_INTEGRATOR_HUNT
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_INTEGRATOR_UP
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_INTEGRATOR_INIT
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_RAMP_DITHER_ENB
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool JDET_RAMP_UP
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(value ? (byte)1 : (byte)0); }
        }

        /// <summary>
        /// The low and high variants are separate int fields, each looked up by its own property
        /// name. Setting one raises PropertyChanged only for that name.
        /// </summary>
        public int MIC_REG_PDB_LOW
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public int MIC_REG_PDB_HIGH
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public int JDET_REF_STEP_SIZE
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        /// <summary>
        /// These read-only group properties still have setters. The setters route to
        /// ReadOnlySetProperty, which writes through the model using the ReadOnlyRegisters layout
        /// and raises notification. The get-only booleans further down cannot be assigned from
        /// bindings at all.
        /// </summary>
        public int RO_JDET_REF_HOLD
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        public int RO_JDET_REF
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }

        /// <summary>
        /// Get-only, so a two-way binding cannot push a value. The getter queries the model on
        /// every read, but nothing in this class raises PropertyChanged for this name, so a view
        /// shows a new value only when it re-reads for some other reason.
        /// </summary>
        public bool RO_JDET_COMP1_PREFF
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }

        public int RO_JDET_LOG
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }

        public bool RO_JDET_RAMP_MIN_OUT
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }

        public bool RO_JDET_RAMP_MAXED
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }

        public bool RO_JDET_BD_COMP
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }

        public bool RO_JDET_BM_COMP
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }

        public bool RO_JDET_IMP_COMP
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }

        public bool RO_JDET_COMP1_1
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool RO_JDET_COMP1_0
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool RO_JDET_COMP2
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }

        /* Methods */

        private int JDETGetProperty([CallerMemberName]string propName = null)
        {
            // Reads the field named propName from the JDETRegisters layout of Register014Bank. The
            // value comes from the model on each call and is not cached.
            return _i2CRegisterModel.GetProperty(typeof(Register014Bank),
                typeof(JDETRegisters), propName, 0);
        }

        private void JDETSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            // The model is updated before notification is raised. A binding that re-reads on
            // PropertyChanged therefore sees what the getter returns from the model, not simply
            // the value just assigned.
            _i2CRegisterModel.SetProperty(typeof(Register014Bank),
                typeof(JDETRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
        }

        // ReSharper disable MemberCanBePrivate.Local
        // ReSharper disable UnusedMember.Local
        // ReSharper disable UnusedMethodReturnValue.Local
        private int ReadOnlyGetProperty([CallerMemberName]string propName = null)
        {
            // Same lookup as JDETGetProperty but against the ReadOnlyRegisters layout, so every
            // RO_ property resolves its name there.
            return _i2CRegisterModel.GetProperty(typeof(Register014Bank),
                typeof(ReadOnlyRegisters), propName, 0);
        }

        private void ReadOnlySetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            // Identical to JDETSetProperty apart from the ReadOnlyRegisters layout type. It is
            // reached only from RO_JDET_REF_HOLD, RO_JDET_REF and RO_JDET_LOG.
            _i2CRegisterModel.SetProperty(typeof(Register014Bank),
                typeof(ReadOnlyRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
        }
    }
}
