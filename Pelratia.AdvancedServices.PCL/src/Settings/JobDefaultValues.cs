using System;
#if WIN_RT || NO_WCF || HUB
#endif
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class JobDefaultValues : CompanyDataObject
    {
        private int customerId;
        private string companyCode;
        private string companyName;
        private DateTime? jobAmendmentCutOffTime;
        private JobDefaultValueTemplateType templateType;
        private string collectDate;
        private string collectTime;
        private string configDbl1;
        private string configDbl2;
        private string configDbl3;
        private string configDbl4;
        private string configDbl5;
        private string configDbl6;
        private string configDbl7;
        private string configDbl8;
        private string configDbl9;
        private string configDbl10;
        private string configInt1;
        private string configInt2;
        private string configInt3;
        private string configInt4;
        private string configInt5;
        private string configInt6;
        private string configInt7;
        private string configInt8;
        private string configInt9;
        private string configInt10;
        private string configStr1;
        private string configStr2;
        private string configStr3;
        private string configStr4;
        private string configStr5;
        private string configStr6;
        private string configStr7;
        private string configStr8;
        private string configStr9;
        private string configStr10;
        private string configStr11;
        private string configStr12;
        private string configStr13;
        private string configStr14;
        private string configStr15;
        private string configStr16;
        private string configStr17;
        private string configStr18;
        private string configStr19;
        private string configStr20;
        private string configDat1;
        private string configDat2;
        private string configDat3;
        private string configDat4;
        private string deliveryDate;
        private string deliveryTime;
        private string delType;
        private string depot;
        private string fromAddress1;
        private string fromAddress2;
        private string fromAddress3;
        private string fromAddress4;
        private string fromAddress5;
        private string fromAddress6;
        private string fromAddress7;
        private string goods1;
        private string goods2;
        private string goods3;
        private string goods4;
        private string goods5;
        private string goods6;
        private string goods7;
        private string goods8;
        private string goods9;
        private string goods10;
        private string instructions;
        private string jobType;
        private string notes;
        private string origDepot;
        private string quantity1;
        private string weight;
        private string volume;
        private string ref2;
        private string ref3;
        private string routingCode;
        private string workType;
        public int CustomerId
        {
            get { return customerId; }
            set
            {
                if (OnPropertyChanging(customerId, value))
                {
                    customerId = value;
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        public string CompanyCode
        {
            get { return companyCode; }
            set
            {
                if (OnPropertyChanging(companyCode, value))
                {
                    companyCode = value;
                    OnValidateProperty("CompanyCode");
                    OnPropertyChanged("CompanyCode");
                }
            }
        }

        public string CompanyName
        {
            get { return companyName; }
            set
            {
                if (OnPropertyChanging(companyName, value))
                {
                    companyName = value;
                    OnValidateProperty("CompanyName");
                    OnPropertyChanged("CompanyName");
                }
            }
        }

        public DateTime? JobAmendmentCutOffTime
        {
            get { return jobAmendmentCutOffTime; }
            set
            {
                if (OnPropertyChanging(jobAmendmentCutOffTime, value))
                {
                    jobAmendmentCutOffTime = value;
                    OnValidateProperty("JobAmendmentCutOffTime");
                    OnPropertyChanged("JobAmendmentCutOffTime");
                }
            }
        }

        public JobDefaultValueTemplateType TemplateType
        {
            get { return templateType; }
            set
            {
                if (OnPropertyChanging(templateType, value))
                {
                    templateType = value;
                    OnValidateProperty("TemplateType");
                    OnPropertyChanged("TemplateType");
                }
            }
        }

        public string CollectDate
        {
            get { return collectDate; }
            set
            {
                if (OnPropertyChanging(collectDate, value))
                {
                    collectDate = value;
                    OnValidateProperty("CollectDate");
                    OnPropertyChanged("CollectDate");
                }
            }
        }

        public string CollectTime
        {
            get { return collectTime; }
            set
            {
                if (OnPropertyChanging(collectTime, value))
                {
                    collectTime = value;
                    OnValidateProperty("CollectTime");
                    OnPropertyChanged("CollectTime");
                }
            }
        }

        public string ConfigDbl1
        {
            get { return configDbl1; }
            set
            {
                if (OnPropertyChanging(configDbl1, value))
                {
                    configDbl1 = value;
                    OnValidateProperty("ConfigDbl1");
                    OnPropertyChanged("ConfigDbl1");
                }
            }
        }

        public string ConfigDbl2
        {
            get { return configDbl2; }
            set
            {
                if (OnPropertyChanging(configDbl2, value))
                {
                    configDbl2 = value;
                    OnValidateProperty("ConfigDbl2");
                    OnPropertyChanged("ConfigDbl2");
                }
            }
        }

        public string ConfigDbl3
        {
            get { return configDbl3; }
            set
            {
                if (OnPropertyChanging(configDbl3, value))
                {
                    configDbl3 = value;
                    OnValidateProperty("ConfigDbl3");
                    OnPropertyChanged("ConfigDbl3");
                }
            }
        }

        public string ConfigDbl4
        {
            get { return configDbl4; }
            set
            {
                if (OnPropertyChanging(configDbl4, value))
                {
                    configDbl4 = value;
                    OnValidateProperty("ConfigDbl4");
                    OnPropertyChanged("ConfigDbl4");
                }
            }
        }

        public string ConfigDbl5
        {
            get { return configDbl5; }
            set
            {
                if (OnPropertyChanging(configDbl5, value))
                {
                    configDbl5 = value;
                    OnValidateProperty("ConfigDbl5");
                    OnPropertyChanged("ConfigDbl5");
                }
            }
        }

        public string ConfigDbl6
        {
            get { return configDbl6; }
            set
            {
                if (OnPropertyChanging(configDbl6, value))
                {
                    configDbl6 = value;
                    OnValidateProperty("ConfigDbl6");
                    OnPropertyChanged("ConfigDbl6");
                }
            }
        }

        public string ConfigDbl7
        {
            get { return configDbl7; }
            set
            {
                if (OnPropertyChanging(configDbl7, value))
                {
                    configDbl7 = value;
                    OnValidateProperty("ConfigDbl7");
                    OnPropertyChanged("ConfigDbl7");
                }
            }
        }

        public string ConfigDbl8
        {
            get { return configDbl8; }
            set
            {
                if (OnPropertyChanging(configDbl8, value))
                {
                    configDbl8 = value;
                    OnValidateProperty("ConfigDbl8");
                    OnPropertyChanged("ConfigDbl8");
                }
            }
        }

        public string ConfigDbl9
        {
            get { return configDbl9; }
            set
            {
                if (OnPropertyChanging(configDbl9, value))
                {
                    configDbl9 = value;
                    OnValidateProperty("ConfigDbl9");
                    OnPropertyChanged("ConfigDbl9");
                }
            }
        }

        public string ConfigDbl10
        {
            get { return configDbl10; }
            set
            {
                if (OnPropertyChanging(configDbl10, value))
                {
                    configDbl10 = value;
                    OnValidateProperty("ConfigDbl10");
                    OnPropertyChanged("ConfigDbl10");
                }
            }
        }

        public string ConfigInt1
        {
            get { return configInt1; }
            set
            {
                if (OnPropertyChanging(configInt1, value))
                {
                    configInt1 = value;
                    OnValidateProperty("ConfigInt1");
                    OnPropertyChanged("ConfigInt1");
                }
            }
        }

        public string ConfigInt2
        {
            get { return configInt2; }
            set
            {
                if (OnPropertyChanging(configInt2, value))
                {
                    configInt2 = value;
                    OnValidateProperty("ConfigInt2");
                    OnPropertyChanged("ConfigInt2");
                }
            }
        }

        public string ConfigInt3
        {
            get { return configInt3; }
            set
            {
                if (OnPropertyChanging(configInt3, value))
                {
                    configInt3 = value;
                    OnValidateProperty("ConfigInt3");
                    OnPropertyChanged("ConfigInt3");
                }
            }
        }

        public string ConfigInt4
        {
            get { return configInt4; }
            set
            {
                if (OnPropertyChanging(configInt4, value))
                {
                    configInt4 = value;
                    OnValidateProperty("ConfigInt4");
                    OnPropertyChanged("ConfigInt4");
                }
            }
        }

        public string ConfigInt5
        {
            get { return configInt5; }
            set
            {
                if (OnPropertyChanging(configInt5, value))
                {
                    configInt5 = value;
                    OnValidateProperty("ConfigInt5");
                    OnPropertyChanged("ConfigInt5");
                }
            }
        }

        public string ConfigInt6
        {
            get { return configInt6; }
            set
            {
                if (OnPropertyChanging(configInt6, value))
                {
                    configInt6 = value;
                    OnValidateProperty("ConfigInt6");
                    OnPropertyChanged("ConfigInt6");
                }
            }
        }

        public string ConfigInt7
        {
            get { return configInt7; }
            set
            {
                if (OnPropertyChanging(configInt7, value))
                {
                    configInt7 = value;
                    OnValidateProperty("ConfigInt7");
                    OnPropertyChanged("ConfigInt7");
                }
            }
        }

        public string ConfigInt8
        {
            get { return configInt8; }
            set
            {
                if (OnPropertyChanging(configInt8, value))
                {
                    configInt8 = value;
                    OnValidateProperty("ConfigInt8");
                    OnPropertyChanged("ConfigInt8");
                }
            }
        }

        public string ConfigInt9
        {
            get { return configInt9; }
            set
            {
                if (OnPropertyChanging(configInt9, value))
                {
                    configInt9 = value;
                    OnValidateProperty("ConfigInt9");
                    OnPropertyChanged("ConfigInt9");
                }
            }
        }

        public string ConfigInt10
        {
            get { return configInt10; }
            set
            {
                if (OnPropertyChanging(configInt10, value))
                {
                    configInt10 = value;
                    OnValidateProperty("ConfigInt10");
                    OnPropertyChanged("ConfigInt10");
                }
            }
        }

        public string ConfigStr1
        {
            get { return configStr1; }
            set
            {
                if (OnPropertyChanging(configStr1, value))
                {
                    configStr1 = value;
                    OnValidateProperty("ConfigStr1");
                    OnPropertyChanged("ConfigStr1");
                }
            }
        }

        public string ConfigStr2
        {
            get { return configStr2; }
            set
            {
                if (OnPropertyChanging(configStr2, value))
                {
                    configStr2 = value;
                    OnValidateProperty("ConfigStr2");
                    OnPropertyChanged("ConfigStr2");
                }
            }
        }

        public string ConfigStr3
        {
            get { return configStr3; }
            set
            {
                if (OnPropertyChanging(configStr3, value))
                {
                    configStr3 = value;
                    OnValidateProperty("ConfigStr3");
                    OnPropertyChanged("ConfigStr3");
                }
            }
        }

        public string ConfigStr4
        {
            get { return configStr4; }
            set
            {
                if (OnPropertyChanging(configStr4, value))
                {
                    configStr4 = value;
                    OnValidateProperty("ConfigStr4");
                    OnPropertyChanged("ConfigStr4");
                }
            }
        }

        public string ConfigStr5
        {
            get { return configStr5; }
            set
            {
                if (OnPropertyChanging(configStr5, value))
                {
                    configStr5 = value;
                    OnValidateProperty("ConfigStr5");
                    OnPropertyChanged("ConfigStr5");
                }
            }
        }

        public string ConfigStr6
        {
            get { return configStr6; }
            set
            {
                if (OnPropertyChanging(configStr6, value))
                {
                    configStr6 = value;
                    OnValidateProperty("ConfigStr6");
                    OnPropertyChanged("ConfigStr6");
                }
            }
        }

        public string ConfigStr7
        {
            get { return configStr7; }
            set
            {
                if (OnPropertyChanging(configStr7, value))
                {
                    configStr7 = value;
                    OnValidateProperty("ConfigStr7");
                    OnPropertyChanged("ConfigStr7");
                }
            }
        }

        public string ConfigStr8
        {
            get { return configStr8; }
            set
            {
                if (OnPropertyChanging(configStr8, value))
                {
                    configStr8 = value;
                    OnValidateProperty("ConfigStr8");
                    OnPropertyChanged("ConfigStr8");
                }
            }
        }

        public string ConfigStr9
        {
            get { return configStr9; }
            set
            {
                if (OnPropertyChanging(configStr9, value))
                {
                    configStr9 = value;
                    OnValidateProperty("ConfigStr9");
                    OnPropertyChanged("ConfigStr9");
                }
            }
        }

        public string ConfigStr10
        {
            get { return configStr10; }
            set
            {
                if (OnPropertyChanging(configStr10, value))
                {
                    configStr10 = value;
                    OnValidateProperty("ConfigStr10");
                    OnPropertyChanged("ConfigStr10");
                }
            }
        }

        public string ConfigStr11
        {
            get { return configStr11; }
            set
            {
                if (OnPropertyChanging(configStr11, value))
                {
                    configStr11 = value;
                    OnValidateProperty("ConfigStr11");
                    OnPropertyChanged("ConfigStr11");
                }
            }
        }

        public string ConfigStr12
        {
            get { return configStr12; }
            set
            {
                if (OnPropertyChanging(configStr12, value))
                {
                    configStr12 = value;
                    OnValidateProperty("ConfigStr12");
                    OnPropertyChanged("ConfigStr12");
                }
            }
        }

        public string ConfigStr13
        {
            get { return configStr13; }
            set
            {
                if (OnPropertyChanging(configStr13, value))
                {
                    configStr13 = value;
                    OnValidateProperty("ConfigStr13");
                    OnPropertyChanged("ConfigStr13");
                }
            }
        }

        public string ConfigStr14
        {
            get { return configStr14; }
            set
            {
                if (OnPropertyChanging(configStr14, value))
                {
                    configStr14 = value;
                    OnValidateProperty("ConfigStr14");
                    OnPropertyChanged("ConfigStr14");
                }
            }
        }

        public string ConfigStr15
        {
            get { return configStr15; }
            set
            {
                if (OnPropertyChanging(configStr15, value))
                {
                    configStr15 = value;
                    OnValidateProperty("ConfigStr15");
                    OnPropertyChanged("ConfigStr15");
                }
            }
        }

        public string ConfigStr16
        {
            get { return configStr16; }
            set
            {
                if (OnPropertyChanging(configStr16, value))
                {
                    configStr16 = value;
                    OnValidateProperty("ConfigStr16");
                    OnPropertyChanged("ConfigStr16");
                }
            }
        }

        public string ConfigStr17
        {
            get { return configStr17; }
            set
            {
                if (OnPropertyChanging(configStr17, value))
                {
                    configStr17 = value;
                    OnValidateProperty("ConfigStr17");
                    OnPropertyChanged("ConfigStr17");
                }
            }
        }

        public string ConfigStr18
        {
            get { return configStr18; }
            set
            {
                if (OnPropertyChanging(configStr18, value))
                {
                    configStr18 = value;
                    OnValidateProperty("ConfigStr18");
                    OnPropertyChanged("ConfigStr18");
                }
            }
        }

        public string ConfigStr19
        {
            get { return configStr19; }
            set
            {
                if (OnPropertyChanging(configStr19, value))
                {
                    configStr19 = value;
                    OnValidateProperty("ConfigStr19");
                    OnPropertyChanged("ConfigStr19");
                }
            }
        }

        public string ConfigStr20
        {
            get { return configStr20; }
            set
            {
                if (OnPropertyChanging(configStr20, value))
                {
                    configStr20 = value;
                    OnValidateProperty("ConfigStr20");
                    OnPropertyChanged("ConfigStr20");
                }
            }
        }

        public string ConfigDat1
        {
            get { return configDat1; }
            set
            {
                if (OnPropertyChanging(configDat1, value))
                {
                    configDat1 = value;
                    OnValidateProperty("ConfigDat1");
                    OnPropertyChanged("ConfigDat1");
                }
            }
        }

        public string ConfigDat2
        {
            get { return configDat2; }
            set
            {
                if (OnPropertyChanging(configDat2, value))
                {
                    configDat2 = value;
                    OnValidateProperty("ConfigDat2");
                    OnPropertyChanged("ConfigDat2");
                }
            }
        }

        public string ConfigDat3
        {
            get { return configDat3; }
            set
            {
                if (OnPropertyChanging(configDat3, value))
                {
                    configDat3 = value;
                    OnValidateProperty("ConfigDat3");
                    OnPropertyChanged("ConfigDat3");
                }
            }
        }

        public string ConfigDat4
        {
            get { return configDat4; }
            set
            {
                if (OnPropertyChanging(configDat4, value))
                {
                    configDat4 = value;
                    OnValidateProperty("ConfigDat4");
                    OnPropertyChanged("ConfigDat4");
                }
            }
        }

        public string DeliveryDate
        {
            get { return deliveryDate; }
            set
            {
                if (OnPropertyChanging(deliveryDate, value))
                {
                    deliveryDate = value;
                    OnValidateProperty("DeliveryDate");
                    OnPropertyChanged("DeliveryDate");
                }
            }
        }

        public string DeliveryTime
        {
            get { return deliveryTime; }
            set
            {
                if (OnPropertyChanging(deliveryTime, value))
                {
                    deliveryTime = value;
                    OnValidateProperty("DeliveryTime");
                    OnPropertyChanged("DeliveryTime");
                }
            }
        }

        public string DelType
        {
            get { return delType; }
            set
            {
                if (OnPropertyChanging(delType, value))
                {
                    delType = value;
                    OnValidateProperty("DelType");
                    OnPropertyChanged("DelType");
                }
            }
        }

        public string Depot
        {
            get { return depot; }
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    depot = value;
                    OnValidateProperty("Depot");
                    OnPropertyChanged("Depot");
                }
            }
        }

        public string FromAddress1
        {
            get { return fromAddress1; }
            set
            {
                if (OnPropertyChanging(fromAddress1, value))
                {
                    fromAddress1 = value;
                    OnValidateProperty("FromAddress1");
                    OnPropertyChanged("FromAddress1");
                }
            }
        }

        public string FromAddress2
        {
            get { return fromAddress2; }
            set
            {
                if (OnPropertyChanging(fromAddress2, value))
                {
                    fromAddress2 = value;
                    OnValidateProperty("FromAddress2");
                    OnPropertyChanged("FromAddress2");
                }
            }
        }

        public string FromAddress3
        {
            get { return fromAddress3; }
            set
            {
                if (OnPropertyChanging(fromAddress3, value))
                {
                    fromAddress3 = value;
                    OnValidateProperty("FromAddress3");
                    OnPropertyChanged("FromAddress3");
                }
            }
        }

        public string FromAddress4
        {
            get { return fromAddress4; }
            set
            {
                if (OnPropertyChanging(fromAddress4, value))
                {
                    fromAddress4 = value;
                    OnValidateProperty("FromAddress4");
                    OnPropertyChanged("FromAddress4");
                }
            }
        }

        public string FromAddress5
        {
            get { return fromAddress5; }
            set
            {
                if (OnPropertyChanging(fromAddress5, value))
                {
                    fromAddress5 = value;
                    OnValidateProperty("FromAddress5");
                    OnPropertyChanged("FromAddress5");
                }
            }
        }

        public string FromAddress6
        {
            get { return fromAddress6; }
            set
            {
                if (OnPropertyChanging(fromAddress6, value))
                {
                    fromAddress6 = value;
                    OnValidateProperty("FromAddress6");
                    OnPropertyChanged("FromAddress6");
                }
            }
        }

        public string FromAddress7
        {
            get { return fromAddress7; }
            set
            {
                if (OnPropertyChanging(fromAddress7, value))
                {
                    fromAddress7 = value;
                    OnValidateProperty("FromAddress7");
                    OnPropertyChanged("FromAddress7");
                }
            }
        }

        public string Goods1
        {
            get { return goods1; }
            set
            {
                if (OnPropertyChanging(goods1, value))
                {
                    goods1 = value;
                    OnValidateProperty("Goods1");
                    OnPropertyChanged("Goods1");
                }
            }
        }

        public string Goods2
        {
            get { return goods2; }
            set
            {
                if (OnPropertyChanging(goods2, value))
                {
                    goods2 = value;
                    OnValidateProperty("Goods2");
                    OnPropertyChanged("Goods2");
                }
            }
        }

        public string Goods3
        {
            get { return goods3; }
            set
            {
                if (OnPropertyChanging(goods3, value))
                {
                    goods3 = value;
                    OnValidateProperty("Goods3");
                    OnPropertyChanged("Goods3");
                }
            }
        }

        public string Goods4
        {
            get { return goods4; }
            set
            {
                if (OnPropertyChanging(goods4, value))
                {
                    goods4 = value;
                    OnValidateProperty("Goods4");
                    OnPropertyChanged("Goods4");
                }
            }
        }

        public string Goods5
        {
            get { return goods5; }
            set
            {
                if (OnPropertyChanging(goods5, value))
                {
                    goods5 = value;
                    OnValidateProperty("Goods5");
                    OnPropertyChanged("Goods5");
                }
            }
        }

        public string Goods6
        {
            get { return goods6; }
            set
            {
                if (OnPropertyChanging(goods6, value))
                {
                    goods6 = value;
                    OnValidateProperty("Goods6");
                    OnPropertyChanged("Goods6");
                }
            }
        }

        public string Goods7
        {
            get { return goods7; }
            set
            {
                if (OnPropertyChanging(goods7, value))
                {
                    goods7 = value;
                    OnValidateProperty("Goods7");
                    OnPropertyChanged("Goods7");
                }
            }
        }

        public string Goods8
        {
            get { return goods8; }
            set
            {
                if (OnPropertyChanging(goods8, value))
                {
                    goods8 = value;
                    OnValidateProperty("Goods8");
                    OnPropertyChanged("Goods8");
                }
            }
        }

        public string Goods9
        {
            get { return goods9; }
            set
            {
                if (OnPropertyChanging(goods9, value))
                {
                    goods9 = value;
                    OnValidateProperty("Goods9");
                    OnPropertyChanged("Goods9");
                }
            }
        }

        public string Goods10
        {
            get { return goods10; }
            set
            {
                if (OnPropertyChanging(goods10, value))
                {
                    goods10 = value;
                    OnValidateProperty("Goods10");
                    OnPropertyChanged("Goods10");
                }
            }
        }

        public string Instructions
        {
            get { return instructions; }
            set
            {
                if (OnPropertyChanging(instructions, value))
                {
                    instructions = value;
                    OnValidateProperty("Instructions");
                    OnPropertyChanged("Instructions");
                }
            }
        }

        public string JobType
        {
            get { return jobType; }
            set
            {
                if (OnPropertyChanging(jobType, value))
                {
                    jobType = value;
                    OnValidateProperty("JobType");
                    OnPropertyChanged("JobType");
                }
            }
        }

        public string Notes
        {
            get { return notes; }
            set
            {
                if (OnPropertyChanging(notes, value))
                {
                    notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }

        public string OrigDepot
        {
            get { return origDepot; }
            set
            {
                if (OnPropertyChanging(origDepot, value))
                {
                    origDepot = value;
                    OnValidateProperty("OrigDepot");
                    OnPropertyChanged("OrigDepot");
                }
            }
        }

        public string Quantity1
        {
            get { return quantity1; }
            set
            {
                if (OnPropertyChanging(quantity1, value))
                {
                    quantity1 = value;
                    OnValidateProperty("Quantity1");
                    OnPropertyChanged("Quantity1");
                }
            }
        }

        public string Weight
        {
            get { return weight; }
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value;
                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }

        public string Volume
        {
            get { return volume; }
            set
            {
                if (OnPropertyChanging(volume, value))
                {
                    volume = value;
                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }

        public string Ref2
        {
            get { return ref2; }
            set
            {
                if (OnPropertyChanging(ref2, value))
                {
                    ref2 = value;
                    OnValidateProperty("Ref2");
                    OnPropertyChanged("Ref2");
                }
            }
        }

        public string Ref3
        {
            get { return ref3; }
            set
            {
                if (OnPropertyChanging(ref3, value))
                {
                    ref3 = value;
                    OnValidateProperty("Ref3");
                    OnPropertyChanged("Ref3");
                }
            }
        }

        public string RoutingCode
        {
            get { return routingCode; }
            set
            {
                if (OnPropertyChanging(routingCode, value))
                {
                    routingCode = value;
                    OnValidateProperty("RoutingCode");
                    OnPropertyChanged("RoutingCode");
                }
            }
        }

        public string WorkType
        {
            get { return workType; }
            set
            {
                if (OnPropertyChanging(workType, value))
                {
                    workType = value;
                    OnValidateProperty("WorkType");
                    OnPropertyChanged("WorkType");
                }
            }
        }

        public JobDefaultValues()
        {
            #region default values
            CollectDate = "";
            CollectTime = "";
            ConfigDbl1 = "";
            ConfigDbl2 = "";
            ConfigDbl3 = "";
            ConfigDbl4 = "";
            ConfigDbl5 = "";
            ConfigDbl6 = "";
            ConfigDbl7 = "";
            ConfigDbl8 = "";
            ConfigDbl9 = "";
            ConfigDbl10 = "";
            ConfigInt1 = "";
            ConfigInt2 = "";
            ConfigInt3 = "";
            ConfigInt4 = "";
            ConfigInt5 = "";
            ConfigInt6 = "";
            ConfigInt7 = "";
            ConfigInt8 = "";
            ConfigInt9 = "";
            ConfigInt10 = "";
            ConfigStr1 = "";
            ConfigStr2 = "";
            ConfigStr3 = "";
            ConfigStr4 = "";
            ConfigStr5 = "";
            ConfigStr6 = "";
            ConfigStr7 = "";
            ConfigStr8 = "";
            ConfigStr9 = "";
            ConfigStr10 = "";
            ConfigStr11 = "";
            ConfigStr12 = "";
            ConfigStr13 = "";
            ConfigStr14 = "";
            ConfigStr15 = "";
            ConfigStr16 = "";
            ConfigStr17 = "";
            ConfigStr18 = "";
            ConfigStr19 = "";
            ConfigStr20 = "";
            ConfigDat1 = "";
            ConfigDat2 = "";
            ConfigDat3 = "";
            ConfigDat4 = "";
            DeliveryTime = "";
            DelType = "";
            Depot = "";
            FromAddress1 = "";
            FromAddress2 = "";
            FromAddress3 = "";
            FromAddress4 = "";
            FromAddress5 = "";
            FromAddress6 = "";
            FromAddress7 = "";
            Goods1 = "";
            Goods2 = "";
            Goods3 = "";
            Goods4 = "";
            Goods5 = "";
            Goods6 = "";
            Goods7 = "";
            Goods8 = "";
            Goods9 = "";
            Goods10 = "";
            Instructions = "";
            JobType = "";
            Notes = "";
            OrigDepot = "";
            Quantity1 = "";
            Weight = "";
            Volume = "";
            Ref2 = "";
            Ref3 = "";
            RoutingCode = "";
            WorkType = "";
            #endregion
        }
    }

    #region Collection Definition

    /// <summary>
    /// A collection of job default values.
    /// </summary>
    public class JobDefaultValuesCollection : BaseObjectCollection<JobDefaultValues> { }

    #endregion //Collection Definition
}
