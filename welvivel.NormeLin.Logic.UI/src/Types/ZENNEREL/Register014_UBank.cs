/*
 * Gathers one object of each register group class into a single bank. Each property starts with
 * its own new group, so a new bank has every group created and shares none with another bank.
 * Setters let a whole group be replaced.
 */
namespace welvivel.NormeLin.Logic.UI.Types.ZENNEREL
{
    public class Register014_UBank
    {
        public SystemRegisters SystemRegisters { get; set; } = new SystemRegisters();
        public GPIORegisters GPIORegisters { get; set; } = new GPIORegisters();
        public ClassGRegisters ClassGRegisters { get; set; } = new ClassGRegisters();
        public AmpRegisters AmpRegisters { get; set; } = new AmpRegisters();
        public DACRegisters DACRegisters { get; set; } = new DACRegisters();
        public ADCRegisters ADCRegisters { get; set; } = new ADCRegisters();
        public AUXRegisters AUXRegisters { get; set; } = new AUXRegisters();
        public MUXRegisters MUXRegisters { get; set; } = new MUXRegisters();
        public JDETRegisters JDETRegisters { get; set; } = new JDETRegisters();
        public PLLRegisters PLLRegisters { get; set; } = new PLLRegisters();
        /// <summary>
        /// ASPRegisters and SyncRegisters both use Register numbers 0x80–0x84, so the same numbers
        /// appear under two properties.
        /// </summary>
        public ASPRegisters ASPRegisters { get; set; } = new ASPRegisters();
        public PWMRegisters PWMRegisters { get; set; } = new PWMRegisters();
        public DAC2Registers DAC2Registers { get; set; } = new DAC2Registers();
        public ADC2Registers ADC2Registers { get; set; } = new ADC2Registers();
        public AnalogRegisters AnalogRegisters { get; set; } = new AnalogRegisters();
        /// <summary>
        /// ReadOnlyRegisters and VirtualRegisters each hold an RO_CHIP_ID at 0xDC with the same
        /// Index and Length.
        /// </summary>
        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
        public SyncRegisters SyncRegisters { get; set;} = new SyncRegisters();
        public VirtualRegisters VirtualRegisters { get; set; } = new VirtualRegisters();
    }
}
