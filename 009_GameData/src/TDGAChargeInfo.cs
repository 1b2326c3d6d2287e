/*
 * Holds the details of one charge and lets callers fill them by chaining setters, since each
 * setter assigns its field and returns the same instance.
 */
using UnityEngine;

public class TDGAChargeInfo {
    public string chargeID = string.Empty;
    public double currency = 0.0f;
    /// <summary>
    /// Unless overridden, a charge is recorded with currency type RMB, payment type Other and zero
    /// amounts.
    /// </summary>
    public TDGACurrencyType currencyType = TDGACurrencyType.RMB;
    public double virtualCurrency = 0;
    public int virtualCurrencyType = 0;
    public TDGAPaymentType chargeType = TDGAPaymentType.Other;

    public TDGAChargeInfo setChargeID(string id) {
        chargeID = id;
        return this;
    }
    public TDGAChargeInfo setCurrency(double cur) {
        currency = cur;
        return this;
    }

    public TDGAChargeInfo setCurrencyType(TDGACurrencyType type) {
        currencyType = type;
        return this;
    }

    public TDGAChargeInfo setVirtualCurrency(double vc) {
        virtualCurrency = vc;
        return this;
    }
    public TDGAChargeInfo setVirtualCurrencyType(int vcType) {
        virtualCurrencyType = vcType;
        return this;
    }
    public TDGAChargeInfo setChargeType(TDGAPaymentType payType) {
        chargeType = payType;
        return this;
    }
}
