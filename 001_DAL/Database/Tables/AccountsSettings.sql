CREATE TABLE AccountsSettings (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Pur_Inv_Stock_Acc_ID int NULL,
    Sal_Inv_Stock_Acc_ID int NULL,
    Sal_Inv_Cash_Acc_ID int NULL,
    Cr_Inv_Stock_Acc_ID int NULL,
    Recpt_Inv_Stock_Acc_ID int NULL,
    Sal_Ret_Stock_Acc_ID int NULL,
    Cr_Ret_Stock_Acc_ID int NULL,
    Opening_Acc_ID int NULL,
    Pur_Ret_Stock_Acc_ID int NULL,
    Stock_Acc_ID int NULL
)
