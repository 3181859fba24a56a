/*
 * Turns C# calls into calls of one Lua function. Each method pushes the handler loaded from
 * errorFuncRef and the function held by luaReference. It passes its single object argument through
 * luaEnv's translator, runs the function in protected mode and converts the one result to the
 * method's declared return type. Every method uses the same stack order: handler, then function,
 * then argument, then the result where the function was. On success each method returns the stack
 * to the height it found. On a Lua error it hands the entry height to luaEnv to raise a C#
 * exception.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the bound Lua function with p0 and returns its first result as
        /// GameCarryGoodsHelpRequest. Every other method here repeats these steps word for word, so
        /// a change to the stack order must be made in each of them.
        /// </summary>
        public GameCarryGoodsHelpRequest __Gen_Delegate_Imp1965(object p0)
        {
// rawL is the raw state pointer that every LuaAPI call below takes; reading it once keeps all
// steps on the same state.
var lua = luaEnv.rawL;

// load_error_func pushes the handler kept under errorFuncRef and returns its absolute stack index,
// which anchors every other index in the method. Example: with 3 values already on the stack, the
// handler lands at 4, so errorFunc is 4. The function and p0 go to 5 and 6, the result later sits
// at 5, and settop(3) restores the caller's stack.
var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
// Pushes the wrapped Lua function directly above the handler, so that lua_pcall finds it just
// below its one argument.
LuaAPI.lua_getref(lua, luaReference);
// Exactly one value is pushed here, matching the argument count of 1 given to lua_pcall next.
translator.PushAny(lua, p0);
// Runs the function with 1 argument, 1 result and errorFunc as message handler. By Lua's rules the
// results are adjusted to exactly one: a function returning nothing leaves nil, and one returning
// several keeps only the first. So on success the result slot is errorFunc + 1.
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
// A nonzero status means the Lua call failed. errorFunc - 1 is the stack height before the handler
// was pushed. When an exception is thrown here, the lua_settop below is never reached.
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
// The result is read before the stack is reset, because settop would discard its slot. The typeof
// argument and the cast must name the same type.
var __gen_ret = (GameCarryGoodsHelpRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameCarryGoodsHelpRequest));
// Drops the handler and the result, returning the stack to its entry height so that repeated calls
// do not grow it.
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua function's first result to GameCarryInfoRequest; apart from that type
        /// the body matches the method above step for step.
        /// </summary>
        public GameCarryInfoRequest __Gen_Delegate_Imp1966(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameCarryInfoRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameCarryInfoRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameChangeGroupLimitedInfoRequest __Gen_Delegate_Imp1967(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

// The same translator does both conversions, C# to Lua for p0 and Lua to C# for the result.
var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameChangeGroupLimitedInfoRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameChangeGroupLimitedInfoRequest));
// Setting an absolute height instead of popping a fixed count keeps the stack correct whatever
// sits above errorFunc once the result has been read.
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameChangePkModeRequest __Gen_Delegate_Imp1968(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameChangePkModeRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameChangePkModeRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameCheckEnterMapRequest __Gen_Delegate_Imp1969(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
// lua_getref reads the registry slot for luaReference. If the value there is not callable,
// lua_pcall reports an error and the throw path runs.
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameCheckEnterMapRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameCheckEnterMapRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameCheckUseItemRequest __Gen_Delegate_Imp1970(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
// On failure Lua leaves the handler's return value in place of the function, at errorFunc + 1,
// above the height passed on the error path.
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameCheckUseItemRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameCheckUseItemRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Entered on an empty stack, errorFunc is 1 and the function and p0 take slots 2 and 3.
        /// The GameClearApplyListRequest result is read from slot 2, and settop(0) leaves the stack
        /// empty again.
        /// </summary>
        public GameClearApplyListRequest __Gen_Delegate_Imp1971(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameClearApplyListRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameClearApplyListRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameClearLeagueApplyListRequest __Gen_Delegate_Imp1972(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
// Any nonzero status, whether a runtime error, an out-of-memory error or a failure inside the
// handler, takes the same path; the code does not tell them apart.
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameClearLeagueApplyListRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameClearLeagueApplyListRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameClientOpreateRequest __Gen_Delegate_Imp1973(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
// If the Lua function returned nil, the slot holds nil and GetObject is asked to turn nil into
// GameClientOpreateRequest; the result then depends on the translator.
var __gen_ret = (GameClientOpreateRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameClientOpreateRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameCommitTaskRequest __Gen_Delegate_Imp1974(object p0)
        {
// Everything this method exchanges with Lua passes through three slots: the handler at errorFunc,
// the function and later the result at errorFunc + 1, and p0 at errorFunc + 2.
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameCommitTaskRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameCommitTaskRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameComposeItemRequest __Gen_Delegate_Imp1975(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
// The result count of 1 fixes the read position below. Asking for more results would leave extra
// values above errorFunc + 1, which settop would then clear.
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameComposeItemRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameComposeItemRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameConfirmDelSocialExtraRequest __Gen_Delegate_Imp1976(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
// The typeof argument tells the translator which C# type to build from the Lua value. The cast
// then gives it the static return type and throws InvalidCastException if a different type comes
// back.
var __gen_ret = (GameConfirmDelSocialExtraRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameConfirmDelSocialExtraRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameConfirmLeaveMapRequest __Gen_Delegate_Imp1977(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
// Nothing else may be pushed between this line and lua_pcall, since pcall takes the function from
// just below its single argument.
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameConfirmLeaveMapRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameConfirmLeaveMapRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Entered with 10 values on the stack, errorFunc is 11. The GameConfirmQuitGroupRequest
        /// result is read from 12 before settop(10) restores the caller's ten values.
        /// </summary>
        public GameConfirmQuitGroupRequest __Gen_Delegate_Imp1978(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameConfirmQuitGroupRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameConfirmQuitGroupRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameConfirmSocialExtraRequest __Gen_Delegate_Imp1979(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
// The status is checked before the result slot is read, since on failure that slot holds the error
// value rather than a GameConfirmSocialExtraRequest.
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameConfirmSocialExtraRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameConfirmSocialExtraRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Fetches a GameConfirtEnterPvpRequest from Lua. A null p0 is passed to PushAny as it is,
        /// so how it appears in Lua is up to the translator.
        /// </summary>
        public GameConfirtEnterPvpRequest __Gen_Delegate_Imp1980(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameConfirtEnterPvpRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameConfirtEnterPvpRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameCreateGroupRequest __Gen_Delegate_Imp1981(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
// __gen_error holds the raw status from lua_pcall. 0 is Lua's success code, so only nonzero values
// lead to the exception path.
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameCreateGroupRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameCreateGroupRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameCreateLeagueRequest __Gen_Delegate_Imp1982(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
// The wrapped function is pushed after the handler, which is why the handler's index is one below
// those of the function and the result.
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameCreateLeagueRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameCreateLeagueRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameCreateLeagueRespRequest built from the Lua function's first return value;
        /// any further return values are dropped by the result count of 1.
        /// </summary>
        public GameCreateLeagueRespRequest __Gen_Delegate_Imp1983(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameCreateLeagueRespRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameCreateLeagueRespRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameCreateRoleRequest __Gen_Delegate_Imp1984(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
// GetObject receives errorFunc + 1 as an absolute index, so the read does not depend on how many
// values the caller had on the stack.
var __gen_ret = (GameCreateRoleRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameCreateRoleRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameCreateTalkGroupRequest __Gen_Delegate_Imp1985(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
// The argument count, 1, must equal the number of pushes after lua_getref; a mismatch would make
// pcall treat a different slot as the function.
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameCreateTalkGroupRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameCreateTalkGroupRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Entered with 2 values on the stack, the handler goes to 3, the function to 4 and p0 to
        /// 5. The GameDealGroupLeaderApplyRequest is read from 4, and settop(2) removes slots 3 and
        /// 4.
        /// </summary>
        public GameDealGroupLeaderApplyRequest __Gen_Delegate_Imp1986(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDealGroupLeaderApplyRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDealGroupLeaderApplyRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameDealLeagueApplyRequest __Gen_Delegate_Imp1987(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDealLeagueApplyRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDealLeagueApplyRequest));
// Without this reset the handler and the result would stay behind after every successful call,
// growing the stack by two slots per call.
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Returns what the Lua function gives back for p0 as a GameDealLeagueInviteRequest, using
        /// the same handler, function, argument and result layout as every other method here.
        /// </summary>
        public GameDealLeagueInviteRequest __Gen_Delegate_Imp1988(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDealLeagueInviteRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDealLeagueInviteRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameDecomposeItemRequest __Gen_Delegate_Imp1989(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
// This conversion is the only step that depends on GameDecomposeItemRequest; the stack handling
// above and below it does not depend on the type.
var __gen_ret = (GameDecomposeItemRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDecomposeItemRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameDelFoeRequest __Gen_Delegate_Imp1990(object p0)
        {
// The state pointer is read from luaEnv on each call rather than kept in a field, so each call
// uses whatever state luaEnv holds at that moment.
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDelFoeRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDelFoeRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameDelSocailExtraRequest __Gen_Delegate_Imp1991(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
// lua_pcall catches Lua errors raised inside the function, so they come back as the status value
// here instead of unwinding through this C# method.
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDelSocailExtraRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDelSocailExtraRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Entered with 5 values on the stack, errorFunc is 6. The GameDelSocialRelateRequest
        /// result is read from 7, and settop(5) returns the stack to its entry height.
        /// </summary>
        public GameDelSocialRelateRequest __Gen_Delegate_Imp1992(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDelSocialRelateRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDelSocialRelateRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameDeleteMailRequest __Gen_Delegate_Imp1993(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
// The error path gets errorFunc - 1 rather than errorFunc, so the height it receives excludes the
// handler as well as everything pushed after it.
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDeleteMailRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDeleteMailRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Hands p0 to the Lua function and returns its first result converted to
        /// GameDepositItemRequest; if the Lua call fails, the error path is taken before any result
        /// is read.
        /// </summary>
        public GameDepositItemRequest __Gen_Delegate_Imp1994(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDepositItemRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDepositItemRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameDestroyItemRequest __Gen_Delegate_Imp1995(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
// The result is converted while the Lua value is still at errorFunc + 1; reading it after
// lua_settop would leave the slot free for the next push to overwrite.
var __gen_ret = (GameDestroyItemRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDestroyItemRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameDoFoeRequest __Gen_Delegate_Imp1996(object p0)
        {
var lua = luaEnv.rawL;

// The handler is loaded first so that it sits below the function: lua_pcall needs the handler in a
// slot the call does not remove.
var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDoFoeRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDoFoeRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Like its neighbours, this method takes exactly one object and makes exactly one Lua
        /// call, so the Lua side sees one argument per invocation.
        /// </summary>
        public GameDoGsCommondRequest __Gen_Delegate_Imp1997(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDoGsCommondRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDoGsCommondRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameDoSweepRequest __Gen_Delegate_Imp1998(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
// lua_getref uses luaReference as a registry key, so the same registry entry is pushed on every
// call.
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDoSweepRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDoSweepRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Entered with 1 value on the stack, errorFunc is 2 and p0 sits at 4. The
        /// GameDoXmaterialRequest result is taken from 3, and settop(1) leaves only the caller's
        /// value.
        /// </summary>
        public GameDoXmaterialRequest __Gen_Delegate_Imp1999(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDoXmaterialRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDoXmaterialRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameDoZoneCommondRequest. To the Lua function this call looks like every other
        /// bridge call here: one argument in, one result out.
        /// </summary>
        public GameDoZoneCommondRequest __Gen_Delegate_Imp2000(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameDoZoneCommondRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDoZoneCommondRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameDrawEverydayLotteryRequest __Gen_Delegate_Imp2001(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
// The translator turns the Lua value at errorFunc + 1 into the GameDrawEverydayLotteryRequest. The
// stack slot is cleared right after, so only the converted object outlives the call.
var __gen_ret = (GameDrawEverydayLotteryRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameDrawEverydayLotteryRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        public GameEnterGameworldRequest __Gen_Delegate_Imp2002(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
// On success the stack holds the caller's values, the handler at errorFunc and the single result
// at errorFunc + 1, nothing more, which is the layout the next lines rely on.
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameEnterGameworldRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameEnterGameworldRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEnterMapRequest through the same steps, and like every method here resets
        /// the stack only after the result has been converted.
        /// </summary>
        public GameEnterMapRequest __Gen_Delegate_Imp2003(object p0)
        {
var lua = luaEnv.rawL;

var errorFunc = LuaAPI.load_error_func(lua, errorFuncRef);

var translator = luaEnv.translator;
LuaAPI.lua_getref(lua, luaReference);
translator.PushAny(lua, p0);
int __gen_error = LuaAPI.lua_pcall(lua, 1, 1, errorFunc);
if (__gen_error != 0) 
	luaEnv.ThrowExceptionFromError(errorFunc - 1);
var __gen_ret = (GameEnterMapRequest)translator.GetObject(lua, errorFunc + 1, typeof(GameEnterMapRequest));
LuaAPI.lua_settop(lua, errorFunc - 1);
return __gen_ret;
        }
        
    }
}
