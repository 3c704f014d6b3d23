internal partial class Module1 {
    /// <summary>
    /// Decides a yes/no answer for a module code by testing the forfaits argument against one or
    /// more FORFAITS values through qyx, combining the results with short-circuit logic. Only
    /// module codes 200 through 229 have cases. The bool goes back to native callers as a single
    /// byte, as the U1 marshalling requires. The pointers a and forfaits pass to every qyx call
    /// unchanged, so any null or validity rule comes from qyx itself.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool qyv(CVisualSecuriteFacade* a, CXVisualSecuriteFacade.NOM_MODULE nModule, std.aah* forfaits) {
	    // Each case returns at once, so no case falls through or runs another case's checks. In
	    // most cases value 84 is tried first, and a true result from it ends the evaluation with
	    // no further qyx calls.
	    switch (nModule) {
	        // Module 200 succeeds on 84 or 55. If qyx gives false for 84 and true for 55, the
	        // result is true after exactly two calls.
	        case (CXVisualSecuriteFacade.NOM_MODULE)200:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)55, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)201:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)65, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)202:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)75, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)203:
		        // Module 203 depends on 84 alone, so it is the narrowest of the cases that test
		        // 84.
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)204:
		        // The four values are tried left to right. If 84 and 59 give false and 69 gives
		        // true, the result is true and 79 is never passed to qyx. Any side effect of qyx
		        // therefore happens only for the values actually reached.
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)59, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)69, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)79, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)205:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)57, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)67, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)77, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)206:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)59, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)207:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)57, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)67, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)208:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)57, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)209:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)57, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)67, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)210:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)59, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)67, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)211:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)57, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)67, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)77, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)212:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)57, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)65, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)213:
		        // Modules 213, 220, 224 and 227 all test the same pair, 84 then 69. Changing one
		        // of these cases leaves the other three as they are.
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)69, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)214:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)55, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)65, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)75, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)215:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)59, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)65, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)216:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)59, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)67, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)217:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)55, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)65, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)75, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)218:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)57, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)67, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)77, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)219:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)67, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)220:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)69, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)221:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)59, forfaits)
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)69, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)222:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)77, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)223:
		        // Module 223 does not test 84. The 55 && 80 pair must both hold, or else 83 alone
		        // must hold. If 55 is true but 80 is false, qyx is then called with 83. If 55 is
		        // false, 80 is skipped and 83 still decides the result.
		        return (qyx(a, (CVisualSecuriteFacade.FORFAITS)55, forfaits) && qyx(a, (CVisualSecuriteFacade.FORFAITS)80, forfaits))
			        || qyx(a, (CVisualSecuriteFacade.FORFAITS)83, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)224:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)69, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)225:
		        // Module 225 requires both 69 and 82 and has no 84 shortcut. A false result for 69
		        // returns false at once without testing 82.
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)69, forfaits) && qyx(a, (CVisualSecuriteFacade.FORFAITS)82, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)226:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)79, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)227:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)69, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)228:
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)84, forfaits) || qyx(a, (CVisualSecuriteFacade.FORFAITS)67, forfaits);
	        case (CXVisualSecuriteFacade.NOM_MODULE)229:
		        // Module 229 depends only on 83, the same value that serves as the fallback branch
		        // of module 223.
		        return qyx(a, (CVisualSecuriteFacade.FORFAITS)83, forfaits);
	    }
	    // Any module code outside 200–229 reaches this line and yields false without a single qyx
	    // call. Adding a code means adding a case here, or it will always be refused.
	    return false;
    }
}
