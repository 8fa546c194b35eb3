namespace OBNOREN
{
    class SingleRegister
    {
        public string Addr { get; }
        public string Name { get; }
        /// <summary>
        /// 2자리 hex 값
        /// </summary>
        public string Value { get; set; } = "00";
        public bool AdminOnly { get; }
        /// <summary>
        /// bit 이름, [0] : bit 7 ~ [7] : bit 0
        /// </summary>
        public string[] BitNames { get; }
        /// <summary>
        /// Admin이 아니면 쓸 수 있는 bit (bit 7 = 0x80)
        /// </summary>
        public byte BitEnabled { get; }

        public SingleRegister(string addr, string name, bool adminOnly, byte bitEnabled, params string[] bitNames)
        {
            Addr = addr;
            Name = name;
            AdminOnly = adminOnly;
            BitEnabled = bitEnabled;
            BitNames = bitNames;
        }//end of SingleRegister
    }//end of class SingleRegister
}
