using System;
using System.Collections.Generic;
using System.Linq;

namespace OBNOREN
{
    class RegisterController
    {
        /// <summary>
        /// 레지스터 맵, key : 2자리 hex 주소
        /// </summary>
        public Dictionary<string, SingleRegister> Registers { get; } = new Dictionary<string, SingleRegister>();

        public int TotalRegCnt => Registers.Count;

        /// <summary>
        /// 마지막 Single Register 읽기 응답
        /// </summary>
        public string SingleAddr { get; set; }
        public string SingleVal { get; set; }

        public RegisterController()
        {
            // 0x01 : EN, [0] CH1 power on ~ [7] CH8 power on
            Add(new SingleRegister("01", "CH_EN", false, 0xFF, "CH8", "CH7", "CH6", "CH5", "CH4", "CH3", "CH2", "CH1"));

            // 0x39 ~ 0x40 : CH1 ~ CH8 threshold (0.025 % 단위)
            for (int ch = 1; ch <= 8; ch++)
            {
                Add(new SingleRegister((ch + 0x38).ToString("X2"), string.Format("THRESHOLD_CH{0}", ch), false, 0xFF,
                    "TH7", "TH6", "TH5", "TH4", "TH3", "TH2", "TH1", "TH0"));
            }

            // 0x47 : SA-TA sense loop 횟수
            Add(new SingleRegister("47", "SENSE_LOOP", false, 0xFF, "SL7", "SL6", "SL5", "SL4", "SL3", "SL2", "SL1", "SL0"));

            // 0x62 : Block Control, [7] REG_PER_OUT / [6 : 4] CH Select (Ch2 - Ch9) / [3 : 0] RESERVED
            Add(new SingleRegister("62", "BLOCK_CTRL", true, 0xF0, "PER_OUT", "CH_SEL2", "CH_SEL1", "CH_SEL0", "", "", "", ""));
        }//end of RegisterController

        private void Add(SingleRegister reg)
        {
            Registers.Add(reg.Addr, reg);
        }//end of Add

        private IEnumerable<SingleRegister> GetRegs(bool all)
        {
            return Registers.Values.Where(reg => all || !reg.AdminOnly);
        }//end of GetRegs

        public int GetRegCnt(bool all)
        {
            return GetRegs(all).Count();
        }//end of GetRegCnt

        /// <summary>
        /// RR packet : [count][addr]...
        /// </summary>
        public string GetReadStr()
        {
            return TotalRegCnt.ToString("X2") + string.Concat(Registers.Keys);
        }//end of GetReadStr

        /// <summary>
        /// RW packet : [count]([addr][value])...
        /// </summary>
        public string GetWriteStr(bool all)
        {
            return GetRegCnt(all).ToString("X2") + string.Concat(GetRegs(all).Select(reg => reg.Addr + reg.Value));
        }//end of GetWriteStr

        /// <summary>
        /// [addr][value] count개 저장, count == -1 : 읽기 실패
        /// </summary>
        public void SetVals(int count, string pairs)
        {
            for (int i = 0; i < count; i++)
            {
                ForceSetVal(pairs.Substring(i * 4, 2), pairs.Substring(i * 4 + 2, 2));
            }
        }//end of SetVals

        /// <summary>
        /// 쓸 수 있는 bit만 바꾼다
        /// </summary>
        public void SetVal(string addr, string value)
        {
            if (!HasRegister(addr)) return;

            SingleRegister reg = Registers[addr];
            int mask = reg.BitEnabled;
            int val = (Convert.ToByte(reg.Value, 16) & ~mask) | (Convert.ToByte(value, 16) & mask);

            reg.Value = val.ToString("X2");
        }//end of SetVal

        public void ForceSetVal(string addr, string value)
        {
            if (!HasRegister(addr)) return;

            Registers[addr].Value = value.ToUpper();
        }//end of ForceSetVal

        public string GetRegisterValue(string addr)
        {
            return HasRegister(addr) ? Registers[addr].Value : "00";
        }//end of GetRegisterValue

        public byte GetRegisterValue(byte addr)
        {
            return Convert.ToByte(GetRegisterValue(addr.ToString("X2")), 16);
        }//end of GetRegisterValue

        public bool HasRegister(string addr)
        {
            return addr != null && Registers.ContainsKey(addr);
        }//end of HasRegister

        public string GetRegisterName(string addr)
        {
            return HasRegister(addr) ? Registers[addr].Name : "";
        }//end of GetRegisterName

        /// <summary>
        /// idx 0 : bit 7
        /// </summary>
        public string GetBitName(string addr, int idx)
        {
            return HasRegister(addr) ? Registers[addr].BitNames[idx] : "";
        }//end of GetBitName

        /// <summary>
        /// idx 0 : bit 7
        /// </summary>
        public bool GetRegisterBitEnabled(string addr, int idx)
        {
            return HasRegister(addr) && (Registers[addr].BitEnabled & (0x80 >> idx)) != 0;
        }//end of GetRegisterBitEnabled

        /// <summary>
        /// 파일 저장 문자열, ADDR:VALUE 다음 한 줄에 AA:VV
        /// </summary>
        public string GetFileSaveStr()
        {
            return "ADDR:VALUE" + string.Concat(Registers.Values.Select(reg => Environment.NewLine + reg.Addr + ":" + reg.Value));
        }//end of GetFileSaveStr
    }//end of class RegisterController
}
