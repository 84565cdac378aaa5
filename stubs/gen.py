#!/usr/bin/env python3
# Stand-in for the native engine: writes the exported CSharp_* entry points of the stand-in
# library, one per [DllImport] in src/MassMotionPINVOKE.cs, and the tables that tell the
# hand-written engine (engine.cpp) what each entry point's wrapper passes and expects:
# parameter names, what a SizedArray holds, the class a returned pointer is wrapped in,
# the enum an int result is read as and the enum of each int argument, the class tree,
# enum values and type-id mappings.
# Usage: gen.py <src folder> <output .cpp>
import glob
import os
import re
import sys

src, out = sys.argv[1], sys.argv[2]
removed = set(re.findall(r'Compile Remove="([^"]+)"', open(os.path.join(src, 'Pellenex.MassMotion.csproj')).read()))
texts = {}
for path in sorted(glob.glob(os.path.join(src, '*.cs'))):
    if os.path.basename(path) not in removed:
        texts[path] = open(path, encoding='utf-8-sig').read()
pinvoke = texts[os.path.join(src, 'MassMotionPINVOKE.cs')]

# Declarations: name -> (return type, [parameter types]).
decls = {}
for ret, name, params in re.findall(r'EntryPoint="CSharp_\w+"\)\]\s*public static extern (\S+) (\w+)\(([^)]*)\);', pinvoke):
    types = [p.strip().rsplit(' ', 1)[0] for p in params.split(',') if p.strip()]
    decls[name] = (ret, types)

# Class tree and enums.
bases = {}
for text in texts.values():
    for cls, base in re.findall(r'^\s*(?:public|internal)[\w ]*?\bclass\s+(\w+)\s*(?::\s*([\w.:]+))?', text, re.M):
        base = re.split(r'[.:]', base)[-1] if base else ''
        bases.setdefault(cls, '' if base in ('IDisposable', 'IEquatable') else base)
enums = {}
for text in texts.values():
    for name, body in re.findall(r'\benum\s+(\w+)\s*(?::\s*\w+\s*)?\{([^}]*)\}', text):
        value, members = -1, []
        for m in re.finditer(r'^\s*([A-Za-z_]\w*)\s*(?:=\s*(-?\w+))?\s*,?\s*$', re.sub(r'//.*', '', body), re.M):
            value = int(m.group(2), 0) if m.group(2) else value + 1
            members.append((m.group(1), value))
        enums[name] = members
# Type-id mappings from the instantiateConcrete functions: (enum, member) -> class.
typeids = re.findall(r'case (\w+)\.(\w+): return new (\w+)\(cPtr, owner\);', pinvoke)

# Member declarations, to find the wrapper member around each call site.
decl_re = re.compile(r'(?:public|internal|protected|private)(?:\s+(?:static|virtual|override|new|unsafe|sealed|abstract))*\s+'
                     r'(?:([\w.:]+(?:<[\w.:<>, ]+>)?(?:\[\])?)\s+)?(\w+)\s*\(([^)]*)\)')
class_re = re.compile(r'^\s*(?:public|internal)[\w ]*?\bclass\s+(\w+)', re.M)


def split_args(text):
    parts, depth, cur = [], 0, ''
    for ch in text.replace('=>', '\x01'):
        if ch in '(<[{':
            depth += 1
        elif ch in ')>]}':
            depth -= 1
        if ch == ',' and depth == 0:
            parts.append(cur.strip().replace('\x01', '=>'))
            cur = ''
        else:
            cur += ch
    if cur.strip():
        parts.append(cur.strip().replace('\x01', '=>'))
    return parts


def balanced(text, start):
    depth = 0
    for i in range(start, len(text)):
        if text[i] == '(':
            depth += 1
        elif text[i] == ')':
            depth -= 1
            if depth == 0:
                return i
    return len(text)


def short(t):
    return re.sub(r'(global::)?([\w]+\.)*', '', t or '').replace('System.', '')


def content_of(type_text):
    t = short(type_text)
    if re.search(r'\bstring\b|\bString\b', t):
        return 'L' if re.search(r'List|IEnumerable|\[\]', t) else 's'
    if re.search(r'double|Double', t):
        return 'D'
    if re.search(r'\bint\b|Int32', t):
        return 'I'
    return 's'


info = {}
for path, text in texts.items():
    decl_pos = [(m.start(), m) for m in decl_re.finditer(text)
                if m.group(2) not in ('if', 'while', 'for', 'foreach', 'switch', 'using', 'lock', 'return', 'catch')]
    class_pos = [(m.start(), m.group(1)) for m in class_re.finditer(text)]
    for call in re.finditer(r'massmotionPINVOKE\.(\w+)\(', text):
        name = call.group(1)
        if name not in decls or name in info:
            continue
        ret, ptypes = decls[name]
        end = balanced(text, call.end() - 1)
        args = split_args(text[call.end():end])
        enclosing = [m for p, m in decl_pos if p < call.start()]
        member = enclosing[-1] if enclosing else None
        cls = [c for p, c in class_pos if p < call.start()]
        cls = cls[-1] if cls else ''
        params = {}
        if member:
            for p in split_args(member.group(3)):
                bits = p.replace('this ', '').split('=')[0].split()
                if len(bits) >= 2:
                    params[bits[-1]] = ' '.join(bits[:-1])
        nextdecl = [p for p, m in decl_pos if p > call.start()]
        body = text[end:nextdecl[0] if nextdecl else len(text)]
        before = text[max(0, call.start() - 120):call.start()]
        self_arg = bool(args) and ptypes and ptypes[0].endswith('HandleRef') and re.fullmatch(r'(this\.)?swigCPtr', args[0]) is not None
        names, kinds, argenums = [], [], []
        for i, (a, t) in enumerate(zip(args, ptypes)):
            if i == 0 and self_arg:
                continue
            ids = [w for w in re.findall(r'\b[A-Za-z_]\w*\b', a) if w in params]
            names.append(ids[0][0].upper() + ids[0][1:] if ids else 'Arg%d' % (i + 1))
            argenums.append(short(params[ids[0]]) if ids and short(params[ids[0]]) in enums else '')
            if t == 'SizedArray':
                if 'FromObjects' in a:
                    kinds.append('O')
                else:
                    cast = re.search(r'SizedArray\(\s*\(([^)]*)\)', a)
                    kinds.append(content_of(cast.group(1) if cast else params.get(ids[0]) if ids else 'string'))
            else:
                kinds.append({'HandleRef': 'H', 'IntPtr': 'P', 'int': 'i', 'double': 'd', 'bool': 'b', 'char': 'c', 'float': 'f'}[t.split('.')[-1]])
        rk, rcls, nullable, renum = {'void': 'v', 'int': 'i', 'double': 'd', 'bool': 'b', 'float': 'f'}.get(ret, ''), '', 0, ''
        member_ret = short(member.group(1)) if member and member.group(1) else ''
        if ret.endswith('IntPtr'):
            rk = 'P'
            m = re.search(r'(?:new\s+([\w.]+)|instantiateConcrete(\w+)|\b(this|base))\(\s*(?:[\w.]*massmotionPINVOKE\.)?$', before)
            if m and m.group(1):
                rcls = m.group(1).split('.')[-1]
            elif m and m.group(2):
                cast = re.search(r'\(([\w.]+)\)\s*(?:[\w.]*massmotionPINVOKE\.)?instantiateConcrete\w+\(\s*(?:[\w.]*massmotionPINVOKE\.)?$', before)
                rcls, nullable = (cast.group(1).split('.')[-1] if cast else m.group(2)), 1
            elif m and m.group(3):
                rcls = name[4:].split('__')[0] if name.startswith('new_') else cls
            else:
                m = re.search(r'(?:new\s+([\w.]+)\s*\(\s*\w+\s*,\s*(?:true|false)\s*\)|instantiateConcrete(\w+)\()', body)
                if m:
                    rcls = (m.group(1) or m.group(2)).split('.')[-1]
                    nullable = 1 if m.group(2) or 'IntPtr.Zero' in body[:m.start()] + body[m.start():m.start() + 200] else 0
                else:
                    rcls, nullable = re.sub(r'\W', '', member_ret), 1
        elif ret == 'SizedArray':
            found = []
            for code, pattern in (('s', r'UTF8\.GetString|[bB]yte\['), ('L', r'PtrToString'),
                                  ('O', r'new\s+([\w.]+)\s*\(\s*\w+\s*,\s*(?:true|false)\s*\)|instantiateConcrete(\w+)\('),
                                  ('D', r'[dD]ouble\['), ('I', r'\bint\[|Int32\[')):
                m = re.search(pattern, body)
                if m:
                    found.append((m.start(), code, m))
            if found:
                _, rk, m = min(found, key=lambda f: f[0])
                if rk == 'O':
                    rcls = (m.group(1) or m.group(2)).split('.')[-1]
            else:
                rk = content_of(member_ret) if 'List' not in member_ret else 'O'
                rcls = re.sub(r'.*<(\w+)>.*', r'\1', member_ret) if rk == 'O' else ''
        if ret == 'int':
            m = re.search(r'\(([\w.]+)\)\s*(?:[\w.]*massmotionPINVOKE\.)?$', before) or re.search(r'return\s*\(([\w.]+)\)', body)
            renum = m.group(1).split('.')[-1] if m else ''
            if renum not in enums:
                renum = member_ret if member_ret in enums else ''
        info[name] = (int(bool(self_arg)), names, kinds, rk, rcls, nullable, renum, argenums)

C = {'HandleRef': 'void*', 'IntPtr': 'void*', 'SizedArray': 'SA', 'int': 'int', 'double': 'double', 'bool': 'int', 'char': 'char', 'float': 'float', 'void': 'void'}
lines = ['// Stand-in for the native engine: generated by stubs/gen.py from src/. Do not edit.',
         '#include "engine.h"', '']
lines.append('const Entry ENTRIES[] = {')
order = sorted(decls)
for name in order:
    self_arg, names, kinds, rk, rcls, nullable, renum, argenums = info.get(name, (0, [], [], '', '', 0, '', []))
    ret, ptypes = decls[name]
    if name not in info:  # never called: plain kinds from the declaration
        kinds = [{'HandleRef': 'H', 'IntPtr': 'P', 'SizedArray': 's'}.get(t.split('.')[-1], t[0]) for t in ptypes]
        names = ['Arg%d' % (i + 1) for i in range(len(kinds))]
        rk = {'void': 'v', 'int': 'i', 'double': 'd', 'bool': 'b', 'float': 'f', 'SizedArray': 's'}.get(ret, 'P')
    lines.append('  {"%s", %d, "%s", "%s", \'%s\', "%s", %d, "%s", "%s"},' % (name, self_arg, ','.join(names), ''.join(kinds), rk or 'v', rcls, nullable, renum, ','.join(argenums)))
lines.append('};')
lines.append('const int ENTRY_COUNT = %d;' % len(order))
lines.append('const ClassBase CLASSES[] = {')
lines += ['  {"%s", "%s"},' % (c, b) for c, b in sorted(bases.items())]
lines.append('};')
lines.append('const int CLASS_COUNT = %d;' % len(bases))
lines.append('const EnumMember ENUMS[] = {')
lines += ['  {"%s", "%s", %d},' % (e, m, v) for e, ms in sorted(enums.items()) for m, v in ms]
lines.append('};')
lines.append('const int ENUM_COUNT = %d;' % sum(len(ms) for ms in enums.values()))
lines.append('const TypeIdClass TYPEIDS[] = {')
lines += ['  {"%s", "%s", "%s"},' % t for t in typeids]
lines.append('};')
lines.append('const int TYPEID_COUNT = %d;' % len(typeids))
lines.append('')
conv = {'H': 'vh', 'P': 'vh', 'i': 'vi', 'd': 'vd', 'b': 'vb', 'c': 'vc', 'f': 'vf', 's': 'vs', 'D': 'vD', 'I': 'vI', 'L': 'vL', 'O': 'vO'}
for idx, name in enumerate(order):
    ret, ptypes = decls[name]
    kinds = info[name][2] if name in info else []
    self_arg = info[name][0] if name in info else 0
    params = ', '.join('%s a%d' % (C[t.split('.')[-1]], i + 1) for i, t in enumerate(ptypes))
    values = []
    for i, t in enumerate(ptypes):
        if i == 0 and self_arg:
            values.append('vh(a1)')
        else:
            k = kinds[i - self_arg] if i - self_arg < len(kinds) else {'SizedArray': 's'}.get(t, 'H' if t.endswith('Ref') or t.endswith('IntPtr') else t[0])
            values.append('%s(a%d)' % (conv[k], i + 1))
    r = C[ret.split('.')[-1]]
    call = 'call(%d, {%s})' % (idx, ', '.join(values))
    body = '%s;' % call if r == 'void' else 'return to_%s(%s, %d);' % ({'void*': 'ptr', 'SA': 'sa'}.get(r, r), call, idx)
    lines.append('EXPORT %s CSharp_%s(%s) { %s }' % (r, name, params, body))
open(out, 'w').write('\n'.join(lines) + '\n')
