namespace DBL.Printing.Vouchers
{
    public class A4Voucher : VoucherStruct
    {
    }
}
