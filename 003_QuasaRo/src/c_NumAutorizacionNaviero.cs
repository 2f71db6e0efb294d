namespace QuasaRo {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/CartaPorte")]
    public enum c_NumAutorizacionNaviero {
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC001/2022")]
        ANC0012022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC001/2023")]
        ANC0012023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC002/2022")]
        ANC0022022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC002/2024")]
        ANC0022024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC003/2023")]
        ANC0032023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC003/2024")]
        ANC0032024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC004/2023")]
        ANC0042023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC005/2022")]
        ANC0052022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC005/2023")]
        ANC0052023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC005/2024")]
        ANC0052024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC006/2024")]
        ANC0062024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC007/2024")]
        ANC0072024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC011/2022")]
        ANC0112022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC012/2022")]
        ANC0122022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC013/2023")]
        ANC0132023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC019/2022")]
        ANC0192022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC021/2022")]
        ANC0212022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC022/2022")]
        ANC0222022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC023/2022")]
        ANC0232022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC025/2023")]
        ANC0252023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC027/2022")]
        ANC0272022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC027/2023")]
        ANC0272023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC028/2022")]
        ANC0282022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC028/2023")]
        ANC0282023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC029/2022")]
        ANC0292022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC029/2023")]
        ANC0292023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC032/2022")]
        ANC0322022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC032/2023")]
        ANC0322023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC033/2023")]
        ANC0332023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC034/2023")]
        ANC0342023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC035/2022")]
        ANC0352022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC035/2023")]
        ANC0352023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC036/2023")]
        ANC0362023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC037/2023")]
        ANC0372023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC038/2022")]
        ANC0382022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC038/2023")]
        ANC0382023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC041/2022")]
        ANC0412022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC041/2023")]
        ANC0412023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC042/2023")]
        ANC0422023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC043/2022")]
        ANC0432022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC049/2022")]
        ANC0492022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC051/2022")]
        ANC0512022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC052/2022")]
        ANC0522022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC052/2023")]
        ANC0522023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC056/2023")]
        ANC0562023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC057/2023")]
        ANC0572023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC060/2022")]
        ANC0602022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC060/2023")]
        ANC0602023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC061/2023")]
        ANC0612023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC062/2022")]
        ANC0622022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC062/2023")]
        ANC0622023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC063/2023")]
        ANC0632023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC071/2023")]
        ANC0712023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC072/2023")]
        ANC0722023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC073/2023")]
        ANC0732023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC074/2023")]
        ANC0742023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC41/2021")]
        ANC412021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC49/2021")]
        ANC492021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC54/2021")]
        ANC542021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANC58/2021")]
        ANC582021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG001/2024")]
        ANG0012024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG002/2023")]
        ANG0022023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG003/2022")]
        ANG0032022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG004/2022")]
        ANG0042022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG004/2024")]
        ANG0042024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG006/2022")]
        ANG0062022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG006/2023")]
        ANG0062023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG006/2024")]
        ANG0062024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG007/2022")]
        ANG0072022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG007/2023")]
        ANG0072023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG007/2024")]
        ANG0072024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG008/2022")]
        ANG0082022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG008/2023")]
        ANG0082023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG008/2024")]
        ANG0082024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG009/2022")]
        ANG0092022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG009/2023")]
        ANG0092023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG010/2022")]
        ANG0102022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG010/2023")]
        ANG0102023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG010/2024")]
        ANG0102024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG011/2023")]
        ANG0112023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG012/2022")]
        ANG0122022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG012/2023")]
        ANG0122023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG012/2024")]
        ANG0122024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG013/2022")]
        ANG0132022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG013/2024")]
        ANG0132024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG014/2022")]
        ANG0142022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG014/2023")]
        ANG0142023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG014/2024")]
        ANG0142024,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG015/2022")]
        ANG0152022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG015/2023")]
        ANG0152023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG016/2022")]
        ANG0162022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG016/2023")]
        ANG0162023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG017/2022")]
        ANG0172022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG017/2023")]
        ANG0172023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG018/2022")]
        ANG0182022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG018/2023")]
        ANG0182023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG019/2023")]
        ANG0192023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG020/2022")]
        ANG0202022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG020/2023")]
        ANG0202023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG021/2023")]
        ANG0212023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG022/2023")]
        ANG0222023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG023/2022")]
        ANG0232022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG023/2023")]
        ANG0232023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG024/2022")]
        ANG0242022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG024/2023")]
        ANG0242023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG025/2022")]
        ANG0252022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG026/2022")]
        ANG0262022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG026/2023")]
        ANG0262023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG030/2022")]
        ANG0302022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG030/2023")]
        ANG0302023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG031/2022")]
        ANG0312022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG031/2023")]
        ANG0312023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG033/2022")]
        ANG0332022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG034/2022")]
        ANG0342022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG036/2022")]
        ANG0362022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG037/2022")]
        ANG0372022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG039/2022")]
        ANG0392022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG039/2023")]
        ANG0392023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG040/2022")]
        ANG0402022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG040/2023")]
        ANG0402023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG042/2022")]
        ANG0422022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG043/2022")]
        ANG0432022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG043/2023")]
        ANG0432023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG044/2023")]
        ANG0442023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG045/2022")]
        ANG0452022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG045/2023")]
        ANG0452023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG046/2022")]
        ANG0462022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG046/2023")]
        ANG0462023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG047/2022")]
        ANG0472022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG047/2023")]
        ANG0472023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG048/2022")]
        ANG0482022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG048/2023")]
        ANG0482023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG049/2023")]
        ANG0492023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG050/2022")]
        ANG0502022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG050/2023")]
        ANG0502023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG051/2023")]
        ANG0512023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG052/2022")]
        ANG0522022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG053/2022")]
        ANG0532022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG053/2023")]
        ANG0532023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG054/2022")]
        ANG0542022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG054/2023")]
        ANG0542023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG055/2022")]
        ANG0552022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG055/2023")]
        ANG0552023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG056/2022")]
        ANG0562022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG057/2022")]
        ANG0572022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG058/2022")]
        ANG0582022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG058/2023")]
        ANG0582023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG059/2022")]
        ANG0592022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG059/2023")]
        ANG0592023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG061/2022")]
        ANG0612022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG063/2022")]
        ANG0632022,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG064/2023")]
        ANG0642023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG065/2023")]
        ANG0652023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG066/2023")]
        ANG0662023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG067/2023")]
        ANG0672023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG068/2023")]
        ANG0682023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG069/2023")]
        ANG0692023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG070/2023")]
        ANG0702023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG075/2023")]
        ANG0752023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG076/2023")]
        ANG0762023,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG39-2021")]
        ANG392021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG40-2021")]
        ANG402021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG42/2021")]
        ANG422021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG43/2021")]
        ANG432021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG44-2021")]
        ANG442021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG45/2021")]
        ANG452021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG46/2021")]
        ANG462021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG47/2021")]
        ANG472021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG48/2021")]
        ANG482021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG49/2021")]
        ANG492021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG50/2021")]
        ANG502021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG51/2021")]
        ANG512021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG52/2021")]
        ANG522021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG53/2021")]
        ANG532021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG55/2021")]
        ANG552021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG56/2021")]
        ANG562021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG57/2021")]
        ANG572021,
        
        [System.Xml.Serialization.XmlEnumAttribute("ANG59/2021")]
        ANG592021,
        
        [System.Xml.Serialization.XmlEnumAttribute("NAVMX-2024")]
        NAVMX2024,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-011-2021")]
        SCT4180112021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-012-2021")]
        SCT4180122021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-014-2021")]
        SCT4180142021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-015-2021")]
        SCT4180152021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-016-2021")]
        SCT4180162021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-017-2021")]
        SCT4180172021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-018-2021")]
        SCT4180182021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-019-2021")]
        SCT4180192021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-022-2021")]
        SCT4180222021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-023-2021")]
        SCT4180232021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-024-2021")]
        SCT4180242021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-025-2021")]
        SCT4180252021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-026-2021")]
        SCT4180262021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-027-2021")]
        SCT4180272021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-028-2021")]
        SCT4180282021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-029-2021")]
        SCT4180292021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-030-2021")]
        SCT4180302021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-031-2021")]
        SCT4180312021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-032-2021")]
        SCT4180322021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-033-2021")]
        SCT4180332021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-034-2021")]
        SCT4180342021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-035-2021")]
        SCT4180352021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-036-2021")]
        SCT4180362021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-037-2021")]
        SCT4180372021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418-038-2021")]
        SCT4180382021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/001/2017")]
        SCT4180012017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/001/2018")]
        SCT4180012018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/001/2019")]
        SCT4180012019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/001/2020")]
        SCT4180012020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/001/2021")]
        SCT4180012021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/002/2017")]
        SCT4180022017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/002/2018")]
        SCT4180022018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/002/2019")]
        SCT4180022019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/002/2020")]
        SCT4180022020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/002/2021")]
        SCT4180022021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/003/2017")]
        SCT4180032017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/003/2018")]
        SCT4180032018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/003/2019")]
        SCT4180032019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/003/2020")]
        SCT4180032020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/003/2021")]
        SCT4180032021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/004/2017")]
        SCT4180042017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/004/2018")]
        SCT4180042018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/004/2019")]
        SCT4180042019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/004/2020")]
        SCT4180042020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/004/2021")]
        SCT4180042021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/005/2017")]
        SCT4180052017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/005/2018")]
        SCT4180052018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/005/2019")]
        SCT4180052019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/005/2020")]
        SCT4180052020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/005/2021")]
        SCT4180052021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/006/2017")]
        SCT4180062017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/006/2018")]
        SCT4180062018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/006/2019")]
        SCT4180062019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/006/2020")]
        SCT4180062020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/006/2021")]
        SCT4180062021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/007/2017")]
        SCT4180072017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/007/2018")]
        SCT4180072018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/007/2019")]
        SCT4180072019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/007/2020")]
        SCT4180072020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/007/2021")]
        SCT4180072021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/008/2017")]
        SCT4180082017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/008/2018")]
        SCT4180082018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/008/2019")]
        SCT4180082019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/008/2020")]
        SCT4180082020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/008/2021")]
        SCT4180082021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/009/2017")]
        SCT4180092017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/009/2018")]
        SCT4180092018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/009/2019")]
        SCT4180092019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/009/2020")]
        SCT4180092020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/009/2021")]
        SCT4180092021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/010/2017")]
        SCT4180102017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/010/2018")]
        SCT4180102018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/010/2019")]
        SCT4180102019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/010/2020")]
        SCT4180102020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/010/2021")]
        SCT4180102021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/011/2017")]
        SCT4180112017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/011/2018")]
        SCT4180112018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/011/2019")]
        SCT4180112019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/011/2020")]
        SCT4180112020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/012/2017")]
        SCT4180122017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/012/2018")]
        SCT4180122018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/012/2019")]
        SCT4180122019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/012/2020")]
        SCT4180122020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/013/2017")]
        SCT4180132017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/013/2018")]
        SCT4180132018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/013/2019")]
        SCT4180132019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/013/2020")]
        SCT4180132020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/013/2021")]
        SCT4180132021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/014/2017")]
        SCT4180142017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/014/2018")]
        SCT4180142018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/014/2019")]
        SCT4180142019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/014/2020")]
        SCT4180142020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/015/2017")]
        SCT4180152017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/015/2018")]
        SCT4180152018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/015/2019")]
        SCT4180152019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/015/2020")]
        SCT4180152020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/016/2017")]
        SCT4180162017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/016/2018")]
        SCT4180162018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/016/2019")]
        SCT4180162019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/016/2020")]
        SCT4180162020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/017/2017")]
        SCT4180172017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/017/2018")]
        SCT4180172018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/017/2019")]
        SCT4180172019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/017/2020")]
        SCT4180172020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/018/2017")]
        SCT4180182017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/018/2018")]
        SCT4180182018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/018/2019")]
        SCT4180182019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/018/2020")]
        SCT4180182020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/019/2017")]
        SCT4180192017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/019/2018")]
        SCT4180192018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/019/2019")]
        SCT4180192019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/019/2020")]
        SCT4180192020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/020/2016")]
        SCT4180202016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/020/2018")]
        SCT4180202018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/020/2019")]
        SCT4180202019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/020/2020")]
        SCT4180202020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/020/2021")]
        SCT4180202021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/021/2016")]
        SCT4180212016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/021/2017")]
        SCT4180212017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/021/2018")]
        SCT4180212018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/021/2019")]
        SCT4180212019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/021/2020")]
        SCT4180212020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/021/2021")]
        SCT4180212021,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/022/2017")]
        SCT4180222017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/022/2018")]
        SCT4180222018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/022/2019")]
        SCT4180222019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/022/2020")]
        SCT4180222020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/023/2017")]
        SCT4180232017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/023/2018")]
        SCT4180232018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/023/2019")]
        SCT4180232019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/023/2020")]
        SCT4180232020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/024/2017")]
        SCT4180242017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/024/2018")]
        SCT4180242018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/024/2019")]
        SCT4180242019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/024/2020")]
        SCT4180242020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/025/2016")]
        SCT4180252016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/025/2017")]
        SCT4180252017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/025/2018")]
        SCT4180252018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/025/2019")]
        SCT4180252019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/025/2020")]
        SCT4180252020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/026/2016")]
        SCT4180262016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/026/2017")]
        SCT4180262017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/026/2018")]
        SCT4180262018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/026/2019")]
        SCT4180262019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/026/2020")]
        SCT4180262020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/027/2017")]
        SCT4180272017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/027/2018")]
        SCT4180272018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/027/2019")]
        SCT4180272019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/027/2020")]
        SCT4180272020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/028/2016")]
        SCT4180282016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/028/2017")]
        SCT4180282017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/028/2018")]
        SCT4180282018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/028/2019")]
        SCT4180282019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/028/2020")]
        SCT4180282020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/029/2016")]
        SCT4180292016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/029/2017")]
        SCT4180292017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/029/2018")]
        SCT4180292018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/029/2019")]
        SCT4180292019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/029/2020")]
        SCT4180292020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/030/2016")]
        SCT4180302016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/030/2017")]
        SCT4180302017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/030/2018")]
        SCT4180302018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/030/2019")]
        SCT4180302019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/030/2020")]
        SCT4180302020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/031/2017")]
        SCT4180312017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/031/2018")]
        SCT4180312018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/031/2019")]
        SCT4180312019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/031/2020")]
        SCT4180312020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/032/2017")]
        SCT4180322017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/032/2018")]
        SCT4180322018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/032/2019")]
        SCT4180322019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/032/2020")]
        SCT4180322020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/033/2017")]
        SCT4180332017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/033/2018")]
        SCT4180332018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/033/2019")]
        SCT4180332019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/033/2020")]
        SCT4180332020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/034/2016")]
        SCT4180342016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/034/2017")]
        SCT4180342017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/034/2018")]
        SCT4180342018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/034/2019")]
        SCT4180342019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/034/2020")]
        SCT4180342020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/035/2017")]
        SCT4180352017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/035/2018")]
        SCT4180352018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/035/2019")]
        SCT4180352019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/035/2020")]
        SCT4180352020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/036/2016")]
        SCT4180362016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/036/2017")]
        SCT4180362017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/036/2018")]
        SCT4180362018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/036/2019")]
        SCT4180362019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/036/2020")]
        SCT4180362020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/037/2017")]
        SCT4180372017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/037/2018")]
        SCT4180372018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/037/2019")]
        SCT4180372019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/037/2020")]
        SCT4180372020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/038/2017")]
        SCT4180382017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/038/2018")]
        SCT4180382018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/038/2019")]
        SCT4180382019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/038/2020")]
        SCT4180382020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/039/2017")]
        SCT4180392017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/039/2018")]
        SCT4180392018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/039/2019")]
        SCT4180392019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/039/2020")]
        SCT4180392020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/040/2017")]
        SCT4180402017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/040/2018")]
        SCT4180402018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/040/2019")]
        SCT4180402019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/040/2020")]
        SCT4180402020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/041/2017")]
        SCT4180412017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/041/2018")]
        SCT4180412018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/041/2019")]
        SCT4180412019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/041/2020")]
        SCT4180412020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/042/2016")]
        SCT4180422016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/042/2017")]
        SCT4180422017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/042/2018")]
        SCT4180422018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/042/2019")]
        SCT4180422019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/042/2020")]
        SCT4180422020,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/043/2017")]
        SCT4180432017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/043/2018")]
        SCT4180432018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/043/2019")]
        SCT4180432019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/044/2017")]
        SCT4180442017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/044/2018")]
        SCT4180442018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/044/2019")]
        SCT4180442019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/045/2017")]
        SCT4180452017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/045/2018")]
        SCT4180452018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/045/2019")]
        SCT4180452019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/046/2016")]
        SCT4180462016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/046/2017")]
        SCT4180462017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/046/2018")]
        SCT4180462018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/046/2019")]
        SCT4180462019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/047/2016")]
        SCT4180472016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/047/2017")]
        SCT4180472017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/047/2018")]
        SCT4180472018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/047/2019")]
        SCT4180472019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/048/2016")]
        SCT4180482016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/048/2017")]
        SCT4180482017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/048/2018")]
        SCT4180482018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/048/2019")]
        SCT4180482019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/049/2017")]
        SCT4180492017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/049/2018")]
        SCT4180492018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/049/2019")]
        SCT4180492019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/050/2017")]
        SCT4180502017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/050/2018")]
        SCT4180502018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/050/2019")]
        SCT4180502019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/051/2016")]
        SCT4180512016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/051/2017")]
        SCT4180512017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/051/2018")]
        SCT4180512018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/051/2019")]
        SCT4180512019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/052/2016")]
        SCT4180522016,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/052/2017")]
        SCT4180522017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/052/2018")]
        SCT4180522018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/052/2019")]
        SCT4180522019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/053/2017")]
        SCT4180532017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/053/2018")]
        SCT4180532018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/053/2019")]
        SCT4180532019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/054/2017")]
        SCT4180542017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/054/2018")]
        SCT4180542018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/054/2019")]
        SCT4180542019,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/055/2017")]
        SCT4180552017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/055/2018")]
        SCT4180552018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/056/2017")]
        SCT4180562017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/056/2018")]
        SCT4180562018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/057/2017")]
        SCT4180572017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/057/2018")]
        SCT4180572018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/058/2017")]
        SCT4180582017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/058/2018")]
        SCT4180582018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/059/2018")]
        SCT4180592018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/060/2017")]
        SCT4180602017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/060/2018")]
        SCT4180602018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/061/2017")]
        SCT4180612017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/061/2018")]
        SCT4180612018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/062/2018")]
        SCT4180622018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/063/2017")]
        SCT4180632017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/063/2018")]
        SCT4180632018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/064/2017")]
        SCT4180642017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/064/2018")]
        SCT4180642018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/065/2017")]
        SCT4180652017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/065/2018")]
        SCT4180652018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/066/2017")]
        SCT4180662017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/066/2018")]
        SCT4180662018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/067/2017")]
        SCT4180672017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/067/2018")]
        SCT4180672018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/068/2017")]
        SCT4180682017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/068/2018")]
        SCT4180682018,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/069/2017")]
        SCT4180692017,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCT418/069/2018")]
        SCT4180692018,
    }
}
