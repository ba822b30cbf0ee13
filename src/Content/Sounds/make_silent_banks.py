#!/usr/bin/env python3
"""Writes the silent XACT banks AudioManager opens: allsounds.xgs (one category), Wave Bank.xwb
(one short silent 16-bit PCM wave per cue) and Sound Bank.xsb (one simple cue per name, playing
its wave). Laid out as MonoGame's AudioEngine, WaveBank and SoundBank read them."""
import os
import struct

CUES = ["building1", "building2", "building3", "building4", "building5", "breakglass", "firework",
        "ice", "pageturn", "pencilsharpen", "powerup", "powerup2", "shoot", "shoot2", "SneakySnitch",
        "twang", "ding", "drop1", "SoundMaker_squish_2", "Slime Splash-SoundBible.com-1894179558",
        "Squish", "Squishy 2-SoundBible.com-1775292371", "88511__SoundMaker__squish_1",
        "Bir Poop Splat-SoundBible.com-157212383", "water2"]
BANK = b"Wave Bank"
RATE, SAMPLES = 22050, 1000
UNITY_VOLUME = 180  # XACT's volume byte for 0 dB

def xgs():
    head_len = 77
    cats = struct.pack("<BHHBHBB", 255, 0, 0, 0, 0, UNITY_VOLUME, 0)
    names = b"Default\0"
    cat_off, names_off = head_len, head_len + len(cats)
    head = b"XGSF" + struct.pack("<HHHIIB", 0, 42, 0, 0, 0, 1)
    head += struct.pack("<7H", 1, 0, 0, 0, 0, 0, 0)
    head += struct.pack("<11I", cat_off, names_off + len(names), 0, 0, 0, 0, names_off, names_off + len(names), 0, 0, 0)
    assert len(head) == head_len
    return head + cats + names

def xwb():
    wave = bytes(SAMPLES * 2)
    fmt = 0 | (1 << 2) | (RATE << 5) | (2 << 23)  # PCM, mono, rate, block alignment 2
    data_off, meta_off = 52, 52 + 84
    play_off = meta_off + 24 * len(CUES)
    head = b"WBND" + struct.pack("<II", 46, 46)
    segs = [(data_off, 84), (meta_off, 24 * len(CUES)), (0, 0), (0, 0), (play_off, len(wave) * len(CUES))]
    head += b"".join(struct.pack("<ii", o, l) for o, l in segs)
    data = struct.pack("<ii", 0, len(CUES)) + BANK.ljust(64, b"\0") + struct.pack("<iii", 24, 0, 2)
    meta = b"".join(struct.pack("<iiiiii", 0, fmt, i * len(wave), len(wave), 0, 0) for i in range(len(CUES)))
    return head + data + meta + wave * len(CUES)

def xsb():
    head_len = 74
    names = b"".join(c.encode() + b"\0" for c in CUES)
    bank_off = head_len
    names_off = bank_off + 64
    cues_off = names_off + len(names)
    sounds_off = cues_off + 5 * len(CUES)
    cues = b"".join(struct.pack("<BI", 0, sounds_off + 12 * i) for i in range(len(CUES)))
    sounds = b"".join(struct.pack("<BHBhBHHB", 0, 0, UNITY_VOLUME, 0, 0, 12, i, 0) for i in range(len(CUES)))
    head = b"SDBK" + struct.pack("<HHHIIB", 0, 43, 0, 0, 0, 1)
    head += struct.pack("<HHHHBHHH", len(CUES), 0, 0, 0, 1, len(CUES), len(names), 0)
    head += struct.pack("<10I", cues_off, 0, names_off, 0, 0, 0, bank_off, 0, 0, 0)
    assert len(head) == head_len
    return head + BANK.ljust(64, b"\0") + names + cues + sounds

for name, data in (("allsounds.xgs", xgs()), ("Wave Bank.xwb", xwb()), ("Sound Bank.xsb", xsb())):
    open(os.path.join(os.path.dirname(os.path.abspath(__file__)), name), "wb").write(data)
